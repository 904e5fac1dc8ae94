/*
 * Three scrolling modes, with fixed values 0 to 2.
 */
namespace PlayerButton
{
    public enum ScrollDirection
    {
        RightToLeft = 0,
        LeftToRight = 1,
        Bouncing = 2
    }
}
