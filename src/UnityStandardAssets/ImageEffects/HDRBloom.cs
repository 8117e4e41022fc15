/*
 * Blend mode and on/off choices for the HDR bloom image effect.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum BloomScreenBlendMode
    {
        Screen  = 0,
        Add     = 1,
    }

    public enum HDRBloomMode
    {
        Auto    = 0,
        On      = 1,
        Off     = 2,
    }
}
