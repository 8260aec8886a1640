/// <summary>
/// Soundcfg.LocalizationId: 0 traditional, 1 simplified Chinese, 2 English, 3 Korean, 4 Japanese.
/// </summary>
public enum LocalizationState
{
	Chinese = 1
}
