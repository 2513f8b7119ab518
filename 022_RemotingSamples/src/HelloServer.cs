/*
 * Hands out a running count shared by every HelloServer instance, since the counter is static.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;

namespace RemotingSamples{
public class HelloServer : MarshalByRefObject{
    static int mCounter;

    public int CountMe(){
        // The atomic increment gives concurrent callers distinct values, and the first call
        // returns 1.
        return Interlocked.Increment(ref mCounter);
    }


}
}

 class Module{
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
public static extern unsafe int g(void* p0, uint p1, void* p2);

}
