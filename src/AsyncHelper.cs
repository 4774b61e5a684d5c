/*
 * Runs an async action for each item of a sequence, with no more than a set number running at
 * once, using one semaphore shared by all the item tasks.
 */
using System.Collections.Concurrent;

namespace SyriTec.DataViewer.Common;

public static class AsyncHelper
{
    public static Task ForEachAsync<TSource>(this IEnumerable<TSource> source, int concurrentLimit,
        Func<TSource, Task> taskSelector)
    {
        // concurrentLimit must be at least 1, or the SemaphoreSlim constructor throws.
        SemaphoreSlim semaphore = new SemaphoreSlim(concurrentLimit, concurrentLimit);
        // Every item's task is started here; the ones beyond the limit wait on the semaphore.
        return Task.WhenAll(
            source.Select(item => ProcessAsync(item, taskSelector, semaphore))
        );
    }

    private static async Task ProcessAsync<TSource>(TSource item, Func<TSource, Task> taskSelector,
        SemaphoreSlim semaphore)
    {
        await semaphore.WaitAsync();
        try
        {
            await taskSelector(item);
        }
        finally
        {
            // Released in finally, so an item that fails still frees its slot for the others.
            semaphore.Release();
        }
    }
}
