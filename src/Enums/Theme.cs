/*
 * Light or dark display theme.
 */
namespace SyriTec.DataViewer.Common.Enums
{
    public enum Theme
    {
        Light,
        Dark
    }
}
