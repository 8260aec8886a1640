/*
 * Builds default settings objects and writes each one to its own file in the persistent data
 * folder through DataMgr.SaveCfg, keeping the last built object in a public field.
 * DataMgr.InitData calls the sound, level and tip builders only when the matching file is absent,
 * then reads that file back, so these values are what a fresh install starts with. Each builder
 * overwrites its file whenever it runs. One shared instance is created on first access.
 */
using UnityEngine;

public class DataInit
{
    public User user;


	#region user测试初始化数据
	/// <summary>
	/// DataMgr.InitData does not call this method, and the user record is saved under user.txt.
	/// </summary>
	public void	UsercfgInit()
	{
		//基础配置信息

        user = new User();
		user.ID = 11;
		user.Username = "demo_user";
		user.Password = "<PASSWORD>";
		user.Level = 1;
		user._UserType = User.UserType.Master;//默认账户为主账户
		DataMgr.Instance.SaveCfg<User>(user,"user.txt");

	}
	#endregion
	
	#region sound测试初始化数据
	public Soundcfg sound;
	public void	SoundcfgInit()
	{
		sound = new Soundcfg();

		// AudioMgr.PlayClip compares buff against SoundState.Close, so starting at Open means
		// sounds play on a fresh install.
		sound.buff = (int)SoundState.Open;
		sound.LocalizationId = (int)LocalizationState.Chinese;
		DataMgr.Instance.SaveCfg<Soundcfg>(sound,"sound.cfg");
	}
	#endregion

    #region level测试初始化数据
    public Levelcfg level;
    public void LevelcfgInit()
    {
        level = new Levelcfg();

        // Level slots 1 to 24 get the names below; level25 is left unassigned and so stays null.
        level.levelnum = 1;
        level.nowlevel = 0;
        level.level1 = "g23";
        level.level2 = "g10";
        level.level3 = "g5";
        level.level4 = "g15";
        level.level5 = "g2";
        level.level6 = "g7";
        level.level7 = "g1";
        level.level8 = "g8";
        level.level9 = "g13";
        level.level10 = "g4";
        level.level11 = "g14";
        level.level12 = "g16";
        level.level13 = "g9";
        level.level14 = "g26";
        level.level15 = "g11";
        level.level16 = "g12";
        level.level17 = "g20";
        level.level18 = "g18";
        level.level19 = "g17";
        level.level20 = "g6";
        level.level21 = "g21";
        level.level22 = "g22";
        level.level23 = "g25";
        level.level24 = "g3";

        DataMgr.Instance.SaveCfg<Levelcfg>(level, "level.cfg");
    }
    #endregion

    #region tip测试初始化数据
    public Tipcfg tip;
    public void TipcfgInit()
    {
        tip = new Tipcfg();
        
        // Every tip flag assigned here starts at 0; the game25 and game26 fields are not set and
        // keep the int default, which is also 0.
        tip.tipnum = 6;
        tip.game1tip1 = 0;
        tip.game1tip2 = 0;
        tip.game2tip1 = 0;
        tip.game2tip2 = 0;
        tip.game3tip1 = 0;
        tip.game3tip2 = 0;
        tip.game4tip1 = 0;
        tip.game4tip2 = 0;
        tip.game5tip1 = 0;
        tip.game5tip2 = 0;
        tip.game6tip1 = 0;
        tip.game6tip2 = 0;
        tip.game7tip1 = 0;
        tip.game7tip2 = 0;
        tip.game8tip1 = 0;
        tip.game8tip2 = 0;
        tip.game9tip1 = 0;
        tip.game9tip2 = 0;
        tip.game10tip1 = 0;
        tip.game10tip2 = 0;
        tip.game11tip1 = 0;
        tip.game11tip2 = 0;
        tip.game12tip1 = 0;
        tip.game12tip2 = 0;
        tip.game13tip1 = 0;
        tip.game13tip2 = 0;
        tip.game14tip1 = 0;
        tip.game14tip2 = 0;
        tip.game15tip1 = 0;
        tip.game15tip2 = 0;
        tip.game16tip1 = 0;
        tip.game16tip2 = 0;
        tip.game17tip1 = 0;
        tip.game17tip2 = 0;
        tip.game18tip1 = 0;
        tip.game18tip2 = 0;
        tip.game19tip1 = 0;
        tip.game19tip2 = 0;
        tip.game20tip1 = 0;
        tip.game20tip2 = 0;
        tip.game21tip1 = 0;
        tip.game21tip2 = 0;
        tip.game22tip1 = 0;
        tip.game22tip2 = 0;
        tip.game23tip1 = 0;
        tip.game23tip2 = 0;
        tip.game24tip1 = 0;
        tip.game24tip2 = 0;

        DataMgr.Instance.SaveCfg<Tipcfg>(tip, "tip.cfg");
    }
    #endregion
 



	#region 数据初始化
	private static DataInit _instance;
	public static DataInit Instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = new DataInit();
			}
			return _instance;
		}
	}
	#endregion
	
}
