/*
 * Status message kinds and their groups. Text kinds run from 0x10001 to 0x10006 above the Text
 * base, and progress kinds from 0x20000; Debug and Progress_Init reuse their group's base value.
 */
namespace Jalrono.ApiLF.NET
{
  public enum EStatusMessage
  {
    Debug = 65536,
    Progress_Finished = 131075,
    Progress_Step = 131074,
    Progress_Value = 131073,
    Progress_Init = 131072,
    Warning = 65542,
    Fatal = 65541,
    Assertion = 65539,
    Error = 65538,
    Info = 65537,
    None = 0,
    Exception = 65540,
  }

  public enum EStatusMsgGrp
  {
    Progress = 131072,
    None = 0,
    Text = 65536,
  }
}
