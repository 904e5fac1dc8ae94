namespace DorteDex
{
    /// <summary>
    /// Which tab started the playing media.
    /// </summary>
    public enum PlayFlags
    {
        Radio,
        Album
    }
}
