/*
 * Protobuf-net contract for the saved level progress, which DataMgr writes to level.cfg: two
 * counters followed by twenty-five level name slots.
 */
using ProtoBuf;


[ProtoBuf.ProtoContract]
public class Levelcfg
{
	/// <summary>
	/// ProtoMember numbers are the tags stored in level.cfg. Changing or reusing one makes existing
	/// saves load into the wrong member, while a newly added tag loads at its default from older
	/// files.
	/// </summary>
	[ProtoBuf.ProtoMember (1)]
	public int levelnum {get; set;}
	[ProtoBuf.ProtoMember (2)]
	public int nowlevel {get; set;}
	/// <summary>
	/// Slot levelN uses tag N+2, so level1 is tag 3 and level25 is tag 27.
	/// </summary>
	[ProtoBuf.ProtoMember (3)]
	public string level1 {get; set;}
	[ProtoBuf.ProtoMember (4)]
	public string level2 {get; set;}
	[ProtoBuf.ProtoMember (5)]
	public string level3 {get; set;}
	[ProtoBuf.ProtoMember (6)]
	public string level4 {get; set;}
	[ProtoBuf.ProtoMember (7)]
	public string level5 {get; set;}
	[ProtoBuf.ProtoMember (8)]
	public string level6 {get; set;}
	[ProtoBuf.ProtoMember (9)]
	public string level7 {get; set;}
	[ProtoBuf.ProtoMember (10)]
	public string level8 {get; set;}
	[ProtoBuf.ProtoMember (11)]
	public string level9 {get; set;}
	[ProtoBuf.ProtoMember (12)]
	public string level10 {get; set;}
	[ProtoBuf.ProtoMember (13)]
	public string level11 {get; set;}
	[ProtoBuf.ProtoMember (14)]
	public string level12 {get; set;}
	[ProtoBuf.ProtoMember (15)]
	public string level13 {get; set;}
	[ProtoBuf.ProtoMember (16)]
	public string level14 {get; set;}
	[ProtoBuf.ProtoMember (17)]
	public string level15 {get; set;}
	[ProtoBuf.ProtoMember (18)]
	public string level16 {get; set;}
	[ProtoBuf.ProtoMember (19)]
	public string level17 {get; set;}
	[ProtoBuf.ProtoMember (20)]
	public string level18 {get; set;}
	[ProtoBuf.ProtoMember (21)]
	public string level19 {get; set;}
	[ProtoBuf.ProtoMember (22)]
	public string level20 {get; set;}
	[ProtoBuf.ProtoMember (23)]
	public string level21 {get; set;}
	[ProtoBuf.ProtoMember (24)]
	public string level22 {get; set;}
	[ProtoBuf.ProtoMember (25)]
	public string level23 {get; set;}
	[ProtoBuf.ProtoMember (26)]
	public string level24 {get; set;}
	/// <summary>
	/// DataInit.LevelcfgInit does not fill this slot, so it is null in a freshly created file.
	/// </summary>
	[ProtoBuf.ProtoMember (27)]
	public string level25 {get; set;}
}
