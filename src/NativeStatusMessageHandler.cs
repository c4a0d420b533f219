/*
 * Unsafe status callback signature, with names and texts as sbyte pointers and an untyped context
 * pointer.
 */
namespace Jalrono.ApiLF.NET
{
  public unsafe delegate void NativeStatusMessageHandler(
    EStatusSource eSource,
    EStatusMessage eMsg,
    sbyte* pcSourceName,
    sbyte* pcMessage,
    int iValue,
    void* pvContext);
}
