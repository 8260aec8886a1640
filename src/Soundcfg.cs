/*
 * Protobuf-net contract for sound.cfg: mute state and selected localization, both as integers.
 */
using ProtoBuf;


[ProtoBuf.ProtoContract]
public class Soundcfg
{
	[ProtoBuf.ProtoMember (1)]
	public int buff {get; set;}

	[ProtoBuf.ProtoMember (2)]
	public int LocalizationId {get; set;}
}
