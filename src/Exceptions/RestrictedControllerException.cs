namespace SyriTec.DataViewer.Common.Exceptions;

/// <summary>
/// This exception gets thrown when there is an attempt to query/view data from a restricted
/// controller, this signals the UI that there is a page that can be shown to the user.
/// </summary>
public class RestrictedControllerException : Exception
{
    /// <summary>
    /// Lets the UI tell a deleted controller apart from one that is merely restricted.
    /// </summary>
    public bool IsDeleted { get; set; }
}
