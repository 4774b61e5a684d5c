/*
 * Runs eight 20 ms tasks with a limit of three and counts, under a lock, how many are running at
 * once. The test requires the peak to stay between 1 and 3, and all eight to have finished when
 * the await returns.
 */
namespace SyriTec.DataViewer.Common.Tests;

public class AsyncHelperTests
{
    [Fact]
    public async Task ForEachAsyncRunsAtMostTheLimitAtOnceAndCompletesWhenAllHave()
    {
        var gate = new object();
        var running = 0;
        var mostRunning = 0;
        var done = 0;

        await Enumerable.Range(0, 8).ForEachAsync(3, async _ =>
        {
            lock (gate)
            {
                mostRunning = Math.Max(mostRunning, ++running);
            }
            await Task.Delay(20);
            lock (gate)
            {
                running--;
                done++;
            }
        });

        Assert.Equal(8, done);
        Assert.InRange(mostRunning, 1, 3);
    }
}
