/*
 * Checks the messages each domain exception carries.
 */
using SyriTec.DataViewer.Common.Exceptions;

namespace SyriTec.DataViewer.Common.Tests;

public class ExceptionTests
{
    [Fact]
    public void DomainExceptionsCarryTheirMessages()
    {
        var overlapping = new OverlappingDataException("Full detail", "Overlap");

        Assert.Equal(("Full detail", "Overlap"), (overlapping.Message, overlapping.ShortErrorMessage));
        Assert.Equal("Out of range", new SeekingBoundsException("Out of range").Message);
    }

    [Fact]
    public void IndexBusyExceptionNamesControllerAndSeriesEvenWithBraces()
    {
        var exception = new IndexBusyException("Pump {A}", "Flow");

        // The braces in the controller name come through literally rather than being read as
        // format placeholders.
        Assert.Equal("Already processing indexes for controller Pump {A} and series Flow", exception.Message);
    }
}
