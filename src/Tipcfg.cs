/*
 * Protobuf-net contract for tip.cfg, the saved per-game tip state: a count field followed by two
 * integer flags for each of twenty-six games. DataMgr loads it into TipMem at startup and writes
 * it back in SaveData, and DataInit.TipcfgInit supplies the defaults for a fresh file.
 */
using ProtoBuf;


[ProtoBuf.ProtoContract]
public class Tipcfg
{
	/// <summary>
	/// DataInit.TipcfgInit sets this to 6 for a fresh file. Every tag number in this class is what
	/// is stored on disk, so renumbering a member moves values from earlier saves into the wrong
	/// fields.
	/// </summary>
	[ProtoBuf.ProtoMember (1)]
	public int tipnum {get; set;}

	/// <summary>
	/// Tags follow a fixed pattern: gameNtip1 is tag 2N and gameNtip2 is tag 2N+1, so game1 uses
	/// tags 2 and 3 and game26 uses tags 52 and 53.
	/// </summary>
	[ProtoBuf.ProtoMember (2)]
	public int game1tip1 {get; set;}

	[ProtoBuf.ProtoMember (3)]
	public int game1tip2 {get; set;}

	[ProtoBuf.ProtoMember (4)]
	public int game2tip1 {get; set;}

	[ProtoBuf.ProtoMember (5)]
	public int game2tip2 {get; set;}

	[ProtoBuf.ProtoMember (6)]
	public int game3tip1 {get; set;}

	[ProtoBuf.ProtoMember (7)]
	public int game3tip2 {get; set;}

	[ProtoBuf.ProtoMember (8)]
	public int game4tip1 {get; set;}

	[ProtoBuf.ProtoMember (9)]
	public int game4tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (10)]
	public int game5tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (11)]
	public int game5tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (12)]
	public int game6tip1 {get; set;}

	[ProtoBuf.ProtoMember (13)]
	public int game6tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (14)]
	public int game7tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (15)]
	public int game7tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (16)]
	public int game8tip1 {get; set;}

	[ProtoBuf.ProtoMember (17)]
	public int game8tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (18)]
	public int game9tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (19)]
	public int game9tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (20)]
	public int game10tip1 {get; set;}

	[ProtoBuf.ProtoMember (21)]
	public int game10tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (22)]
	public int game11tip1 {get; set;}

	[ProtoBuf.ProtoMember (23)]
	public int game11tip2 {get; set;}

	[ProtoBuf.ProtoMember (24)]
	public int game12tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (25)]
	public int game12tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (26)]
	public int game13tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (27)]
	public int game13tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (28)]
	public int game14tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (29)]
	public int game14tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (30)]
	public int game15tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (31)]
	public int game15tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (32)]
	public int game16tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (33)]
	public int game16tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (34)]
	public int game17tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (35)]
	public int game17tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (36)]
	public int game18tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (37)]
	public int game18tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (38)]
	public int game19tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (39)]
	public int game19tip2 {get; set;}
	
	/// <summary>
	/// A file saved before later tags existed still loads, with those members at 0.
	/// </summary>
	[ProtoBuf.ProtoMember (40)]
	public int game20tip1 {get; set;}

	[ProtoBuf.ProtoMember (41)]
	public int game20tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (42)]
	public int game21tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (43)]
	public int game21tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (44)]
	public int game22tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (45)]
	public int game22tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (46)]
	public int game23tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (47)]
	public int game23tip2 {get; set;}
	
	[ProtoBuf.ProtoMember (48)]
	public int game24tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (49)]
	public int game24tip2 {get; set;}

	/// <summary>
	/// TipcfgInit does not assign game25 or game26, so in a fresh file they stay at 0 like the
	/// other flags.
	/// </summary>
	[ProtoBuf.ProtoMember (50)]
	public int game25tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (51)]
	public int game25tip2 {get; set;}

	[ProtoBuf.ProtoMember (52)]
	public int game26tip1 {get; set;}
	
	[ProtoBuf.ProtoMember (53)]
	public int game26tip2 {get; set;}
}
