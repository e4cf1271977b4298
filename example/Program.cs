/*
 * Prints buffer descriptions for three sizes, then counts parallel increments under a
 * UserModeLock, and reports TryAcquire results while the lock is held and after it is released.
 */
using System;
using System.Threading.Tasks;

using Best.HTTP.Shared.PlatformSupport.Memory;

foreach (int size in new[] { 16, 1024, 65536 })
{
    Console.WriteLine(new BufferDesc(new byte[size]));
}

const int Additions = 100000;
var locker = new UserModeLock();
int total = 0;
Parallel.For(0, Additions, _ =>
{
    locker.Acquire();
    total++;
    locker.Release();
});
Console.WriteLine("Total: {0} of {1} additions", total, Additions);

locker.Acquire();
Console.WriteLine("TryAcquire while held: {0}", locker.TryAcquire());
locker.Release();
Console.WriteLine("TryAcquire after Release: {0}", locker.TryAcquire());
// A successful TryAcquire takes the lock, so it is released here.
locker.Release();
