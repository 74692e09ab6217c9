/// <summary>
/// Empty skin-data class, referenced by sprites and by the frozen hit behaviour.
/// </summary>
public class BallSkinInfo
{
}
