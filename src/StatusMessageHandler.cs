/*
 * Managed status callback: the same source, kind and value, with names and texts as strings and no
 * context pointer.
 */
namespace Jalrono.ApiLF.NET
{
  public delegate void StatusMessageHandler(
    EStatusSource eSource,
    EStatusMessage eMsg,
    string sSourceName,
    string sMessage,
    int iValue);
}
