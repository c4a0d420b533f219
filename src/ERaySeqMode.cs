/*
 * Ray sequence modes whose non-zero values occupy separate bits, so Write | Compress_Zip gives
 * 258.
 */
namespace Jalrono.ApiLF.NET
{
  public enum ERaySeqMode
  {
    None = 0,
    Compress_Zip = 256,
    Write = 2,
    Read = 1,
  }
}
