/*
 * Signals that index work is already under way; the two-string constructor builds its message from
 * a controller name and a series name.
 */
namespace SyriTec.DataViewer.Common.Exceptions;

[Serializable]
public class IndexBusyException : Exception
{
    public IndexBusyException()
    {
    }

    public IndexBusyException(string controllerName, string seriesName) : base(string.Format("Already processing indexes for controller {0} and series {1}", controllerName, seriesName))
    {
    }
}
