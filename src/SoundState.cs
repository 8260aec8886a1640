/// <summary>
/// Soundcfg.buff: BGM plays while it is Open and stops on Close.
/// </summary>
public enum SoundState
{
	Open = 1,
	Close = 2
}
