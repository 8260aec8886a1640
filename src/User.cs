using ProtoBuf;


/// <summary>
/// The player's account, saved with protobuf by DataInit.UsercfgInit.
/// </summary>
[ProtoBuf.ProtoContract]
public class User
{
	public enum UserType
	{
		Master
	}

	[ProtoBuf.ProtoMember (1)]
	public int ID {get; set;}

	[ProtoBuf.ProtoMember (2)]
	public string Username {get; set;}

	[ProtoBuf.ProtoMember (3)]
	public string Password {get; set;}

	[ProtoBuf.ProtoMember (4)]
	public int Level {get; set;}

	[ProtoBuf.ProtoMember (5)]
	public UserType _UserType {get; set;}
}
