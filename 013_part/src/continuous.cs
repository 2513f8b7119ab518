class CultureAndRegion
{
  public CultureAndRegion()
  {
  }
}

internal class Module
{
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  public static extern uint _mainCRTStartup();
  public static unsafe int main(int argc, sbyte **argv, sbyte **envp)
  {
    // Main receives null, so argc and argv are never forwarded.
    CultureAndRegion.Main(null);
    // The exit code is always zero.
    return 0;
  }
}
