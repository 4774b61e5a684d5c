using SyriTec.DataViewer.Common.Exceptions;
using SyriTec.DataViewer.Common.UploaderModels;

namespace SyriTec.DataViewer.Common.Tests;

public class ExceptionTests
{
    [Fact]
    public void IndexBusyExceptionNamesControllerAndSeriesEvenWithBraces()
    {
        var exception = new IndexBusyException("Pump {A}", "Flow");

        Assert.Equal("Already processing indexes for controller Pump {A} and series Flow", exception.Message);
    }
}
