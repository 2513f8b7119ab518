/// <summary>
/// Holds the length of the array that Test.GetArray fills, and declares an extern unmanaged method
/// that has no managed body.
/// </summary>
internal class Module
{
    public const int ColorCount = 3;

    /// <summary>
    /// PreserveSig hands back the native int result unchanged instead of turning it into an
    /// exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int UnmanagedCall(void* firstArgument, uint value, void* secondArgument);
}
