/*
 * Three vertical text positions, valued 0 to 2.
 */
namespace PlayerButton
{
    public enum VerticleTextPosition 
    {
        Top = 0,
        Center = 1,
        Botom = 2
    }
}
