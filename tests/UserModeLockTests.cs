/*
 * Tests that UserModeLock keeps threads out of each other's critical sections under contention,
 * and that TryAcquire succeeds only while the lock is free.
 */
namespace Best.HTTP.Tests
{
    using System.Threading;

    using Best.HTTP.Shared.PlatformSupport.Memory;

    using Xunit;

    public class UserModeLockTests
    {
        [Fact]
        public void AcquireAndReleaseKeepConcurrentAdditions()
        {
            var locker = new UserModeLock();
            int total = 0;
            var threads = new Thread[4];
            for (int t = 0; t < threads.Length; t++)
            {
                threads[t] = new Thread(() =>
                {
                    for (int i = 0; i < 1000000; i++)
                    {
                        locker.Acquire();
                        // total++ is a non-atomic read-modify-write, so any overlap between
                        // threads would lose updates and leave the total below the expected count.
                        total++;
                        locker.Release();
                    }
                });
                threads[t].Start();
            }

            foreach (Thread thread in threads)
            {
                thread.Join();
            }

            // Four threads each adding one million reach 4,000,000 only if no increment was lost.
            Assert.Equal(4000000, total);
        }

        [Fact]
        public void TryAcquireFailsOnlyWhileHeld()
        {
            var locker = new UserModeLock();
            Assert.True(locker.TryAcquire());
            // Retrying while the lock is still held gets false.
            Assert.False(locker.TryAcquire());

            locker.Release();
            Assert.True(locker.TryAcquire());
        }
    }
}
