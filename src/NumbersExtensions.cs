/// <summary>
/// Scales a shared random double in [0, 1) by max, returning a float.
/// </summary>
public static class NumbersExtensions
{
    public static float Random(float max) => (float)System.Random.Shared.NextDouble() * max;
}
