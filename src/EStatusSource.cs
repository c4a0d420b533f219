/*
 * Identifies the component that raised a status message, numbered 0 (Unknown) to 5 (App).
 */
namespace Jalrono.ApiLF.NET
{
  public enum EStatusSource
  {
    App = 5,
    Compute = 4,
    CameraDriver = 3,
    Camera = 2,
    API = 1,
    Unknown = 0,
  }
}
