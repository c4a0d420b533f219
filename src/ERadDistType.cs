/*
 * Radial distortion model codes, numbered 0 to 2 and listed from highest to lowest.
 */
namespace Jalrono.ApiLF.NET
{
  public enum ERadDistType
  {
    Inversion2 = 2,
    Polynom4 = 1,
    Constant = 0,
  }
}
