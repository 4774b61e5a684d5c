namespace SyriTec.DataViewer.Common.Exceptions;

[Serializable]
public class IndexBusyException : Exception
{
    public IndexBusyException()
    {
    }

    /// <summary>
    /// The controller and series names are joined into the message before string.Format runs, so a
    /// brace in either name makes the format call throw.
    /// </summary>
    public IndexBusyException(string controllerName, string seriesName) : base(string.Format("Already processing indexes for controller " + controllerName + " and series " + seriesName))
    {
    }
}
