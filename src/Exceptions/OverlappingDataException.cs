/*
 * Carries a full message plus a short form in ShortErrorMessage.
 */
namespace SyriTec.DataViewer.Common.Exceptions;

public class OverlappingDataException : Exception
{
    public string ShortErrorMessage { get; set; }

    public OverlappingDataException(string message, string shortMessage) : base(message)
    {
        ShortErrorMessage = shortMessage;
    }
}
