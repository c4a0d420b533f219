/*
 * Warning codes: GENERAL is 1, and the camera warnings run consecutively from 4100 to 4104, listed
 * in descending order.
 */
namespace Jalrono.ApiLF.NET
{
  public enum EWarning
  {
    CAMERA_TYPE_MISMATCH = 4104,
    CAMERA_CAPTURE_STOPPED = 4103,
    CAMERA_INVWHITETYPE = 4102,
    CAMERA_CAPTURE_NOIMAGE = 4101,
    CAMERA_CORRUPTDB = 4100,
    GENERAL = 1,
    NONE = 0,
  }
}
