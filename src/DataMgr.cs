/*
 * Holds the game's settings in memory and moves them to and from files in Unity's persistent data
 * folder using protobuf-net. InitData must run before anything reads SoundMem, LevelMem or TipMem.
 * For the sound, level and tip files, it asks DataInit to write defaults when the file is missing
 * and then loads the file in either case. SaveData writes back whichever of those three objects
 * are loaded. The remaining helpers write, read and delete plain text files under a folder the
 * caller gives.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;

public class DataMgr
{
	private const string UsercfgName = "user.cfg";//用户配置文件名

	private const string SoundcfgName = "sound.cfg";//声音配置文件名
  
    private const string GamecfgName = "/Framework/Resources/Cfg/2";//测试人员配置文件名

    public ArrayList infoall;
    public User userMem;//内存中用户数据信息
    public Soundcfg SoundMem;//初始化声音配置设置
    public Levelcfg LevelMem;//初始化关卡解锁信息
    public Tipcfg TipMem;//初始化游戏中开启解锁


	// 加载和保存游戏数据（首次初始化）
	#region 数据管理器(数据管理应该包括:加载,保存,初始化载入数据(包括创建文件和添加数据),修改数据)
	private static DataMgr _instance;
	public static DataMgr Instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = new DataMgr();
			}
			return _instance;
		}
	}

	public void InitData()
	{      

        // Both branches end in the same LoadCfg call. The missing-file branch first writes
        // defaults so that OpenRead inside LoadCfg finds a file.
        if (!File.Exists(Application.persistentDataPath + "/" + SoundcfgName))
        {
            DataInit.Instance.SoundcfgInit();
            SoundMem = LoadCfg<Soundcfg>(SoundcfgName);
        }
        else
        {
            SoundMem = LoadCfg<Soundcfg>(SoundcfgName);
        }
        #region 初始化本地关卡信息
        if (!File.Exists(Application.persistentDataPath + "/level.cfg"))
        {
            DataInit.Instance.LevelcfgInit();
            LevelMem = LoadCfg<Levelcfg>("level.cfg");
        }
        else
        {
            LevelMem = LoadCfg<Levelcfg>("level.cfg");
        }
        #endregion
        #region 初始化游戏中开启解锁
        if (!File.Exists(Application.persistentDataPath + "/tip.cfg"))
        {
            DataInit.Instance.TipcfgInit();
            TipMem = LoadCfg<Tipcfg>("tip.cfg");
        }
        else
        {
            TipMem = LoadCfg<Tipcfg>("tip.cfg");
        }
        #endregion


		
	} 
    
    
    /// <summary>
    /// Each null object is skipped, so a call made before InitData writes nothing.
    /// </summary>
    public void SaveData()
    {
        #region 保存声音信息
        if (SoundMem != null)
        {
            SaveCfg<Soundcfg>(SoundMem, SoundcfgName);
        }
        #endregion
       
        #region 本地关卡信息保存
        if (LevelMem != null)
        {
            SaveCfg<Levelcfg>(LevelMem, "level.cfg");  
        }
        #endregion
        #region 游戏开启解锁
        if (TipMem != null)
        {
            SaveCfg<Tipcfg>(TipMem, "tip.cfg");
        }
        #endregion
        
        
    }

	

	/// <summary>
	/// 反序列化方式将对象读取出来
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <param name="filename">文件名称</param>
	/// <returns></returns>
	public T LoadCfg<T>(string filename)
	{
		// OpenRead throws when the file is absent, so callers check that the file exists first, as
		// InitData does.
		FileStream file = File.OpenRead(Application.persistentDataPath+@"//"+filename);  
		T t = ProtoBuf.Serializer.Deserialize<T>(file);
		file.Close();
		return t;
	}

	/// <summary>
	/// 序列化方式将对象保存至本地
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <param name="data">可被序列化数据类型</param>
	/// <param name="filename">文件名称</param>
	public void SaveCfg<T>(T data,string filename)
	{
		// File.Create empties any existing file, so each save replaces the previous contents
		// completely instead of appending to them.
		FileStream file = File.Create(Application.persistentDataPath+@"//"+filename);
		ProtoBuf.Serializer.Serialize(file, data);
		file.Close();
	 }
	#endregion

	#region 封装文件操作
	   /// <summary>  
        /// 创建文件  
        /// </summary>  
        public void CreateFile<T>(string path, T name, string info)  
        {  
            StreamWriter sw;  
  
            // name can be of any type; string concatenation turns it into text through its
            // ToString.
            FileInfo t = new FileInfo(path + @"//" + name);  
  
            // Both branches call CreateText, which makes a new file or empties an existing one, so
            // info always replaces any earlier content.
            if (!t.Exists)  
            {  
                sw = t.CreateText();  
            }  
            else  
            {  
                sw = t.CreateText();  
            }  
  
            sw.WriteLine(info);  
            sw.Close();  
            sw.Dispose();  
        }  
  
        /// <summary>  
        /// 读取文件  
        /// </summary>  
        public ArrayList LoadFile(string path, string name)  
        {  
            StreamReader sr = null;  
            try  
            {  
                // Any failure to open, such as a missing file or folder, returns null; an empty
                // file gives an empty list.
                sr = File.OpenText(path + @"//" + name);  
            }  
            catch (Exception)  
            {  
                return null;  
            }  
            string line;  
            ArrayList arrlist = new ArrayList();  
            while ((line = sr.ReadLine()) != null)  
            {  
                arrlist.Add(line);  
            }  
            sr.Close();  
            sr.Dispose();  
            return arrlist;  
        }  
  
        /// <summary>  
        /// 删除文件  
        /// </summary>  
        public void DeleteFile(string path, string name)  
        {  
            // File.Delete does not throw when only the file is absent, but it does throw when the
            // folder is missing.
            File.Delete(path + @"//" + name);  
        }  
	#endregion

}
