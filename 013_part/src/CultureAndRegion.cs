/// <summary>
/// Prints the current culture's name and display name, then the current region's name, display name
/// and currency symbol; Module.main is a native-style entry point that forwards to Main and always
/// returns 0.
/// </summary>
class CultureAndRegion
{
  public CultureAndRegion()
  {
  }

  public static void Main(string[] args)
  {
    System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
    System.Globalization.RegionInfo region = System.Globalization.RegionInfo.CurrentRegion;
    System.Console.WriteLine("Culture: {0} ({1})", culture.Name, culture.DisplayName);
    System.Console.WriteLine("Region: {0} ({1}), currency {2}", region.Name, region.DisplayName, region.CurrencySymbol);
  }
}

internal class Module
{
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  public static extern uint _mainCRTStartup();
  public static unsafe int main(int argc, sbyte **argv, sbyte **envp)
  {
    // Passing null is harmless because Main never reads args.
    CultureAndRegion.Main(null);
    return 0;
  }
}
