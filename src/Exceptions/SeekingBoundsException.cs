/*
 * Exception that carries only a caller-supplied message.
 */
namespace SyriTec.DataViewer.Common.Exceptions;

public class SeekingBoundsException : Exception
{
    public SeekingBoundsException(string message) : base(message)
    {
    }
}
