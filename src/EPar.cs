/*
 * Defines the integer parameter identifiers (EPar) and the group identifiers (EParGrp) they are
 * organised under. Values are laid out in hexadecimal blocks, and the first value of each
 * top-level block is also an EParGrp member. For example, Ray_Width and EParGrp.Ray are both
 * 262144 (0x40000), and Ray members climb by one from there. Larger blocks split into sub-blocks
 * at round offsets such as 0x1000 or 0x100. Members are listed from highest to lowest, so a new
 * entry needs an explicit value, and a reused value would silently make two names aliases.
 */
namespace Jalrono.ApiLF.NET
{
  public enum EPar
  {
    /// <summary>
    /// Calib and Grid each hold a single member, placed at the base value of the matching EParGrp
    /// group.
    /// </summary>
    Calib_Grid_Mode = 2359296,
    Grid_ResImgDiv = 2293760,
    /// <summary>
    /// The DefocusBlur sub-block starts at 0x221000 with Enable and climbs to DefaultDepth at +4.
    /// It has no EParGrp member, so it falls only under Focus.
    /// </summary>
    Focus_DefocusBlur_DefaultDepth = 2232324,
    Focus_DefocusBlur_MaxBlurRad = 2232323,
    Focus_DefocusBlur_Gradient = 2232322,
    Focus_DefocusBlur_VirtDOF = 2232321,
    Focus_DefocusBlur_Enable = 2232320,
    Focus_Stereo_Rot = 2228237,
    Focus_Stereo_EyeSep = 2228236,
    Focus_Stereo_Enabled = 2228235,
    Focus_Focus = 2228234,
    Focus_DefaultFocus = 2228233,
    Focus_ViewOffset_Y = 2228232,
    Focus_ViewOffset_X = 2228231,
    Focus_ViewOffset_VirtDepthCollPlane = 2228230,
    Focus_ViewOffset_Radial = 2228229,
    Focus_ViewOffset_Gamma = 2228228,
    Focus_ViewOffset_VirtDepthMax = 2228227,
    Focus_ViewOffset_VirtDepthMin = 2228226,
    Focus_MaxLensContribRad = 2228225,
    /// <summary>
    /// Focus_ResImgDiv is 0x220000, the value of EParGrp.Focus, and the other Focus_ members above
    /// it run consecutively up to Stereo_Rot at 0x22000D.
    /// </summary>
    Focus_ResImgDiv = 2228224,
    Depth_Fill_Bilateral_SigmaS = 2125837,
    Depth_Fill_Bilateral_SigmaR = 2125836,
    Depth_Fill_Bilateral_FilterRad = 2125835,
    Depth_Fill_Bilateral_Enabled = 2125834,
    Depth_Fill_NLM_BlendFactor = 2125833,
    Depth_Fill_NLM_NoiseLevel = 2125832,
    Depth_Fill_NLM_FilterDia = 2125831,
    Depth_Fill_NLM_Enabled = 2125830,
    Depth_Fill_MeanRad = 2125829,
    Depth_Fill_MedianRad = 2125828,
    Depth_Fill_Complete = 2125827,
    Depth_Fill_IterSize = 2125826,
    Depth_Fill_IterCnt = 2125825,
    /// <summary>
    /// The Fill sub-block starts at 0x207000, and its NLM and Bilateral settings continue the same
    /// consecutive run instead of opening sub-blocks.
    /// </summary>
    Depth_Fill_Enabled = 2125824,
    /// <summary>
    /// Fuse uses two sub-ranges: 0x205000 for mean/median and 0x205100 for per-lens-type settings.
    /// </summary>
    Depth_Fuse_LensTypeIdx = 2117888,
    Depth_Fuse_MeanMaxBlackPart = 2117634,
    Depth_Fuse_MeanRad = 2117633,
    Depth_Fuse_MedianRad = 2117632,
    /// <summary>
    /// Depth_PathPiv_BlockCnt (0x203200) equals EParGrp.Depth_PathPiv. LensTypeIdx sits at
    /// 0x203300, and each LT_ member follows it by one, e.g. LT_MinCor is 2110210, which is
    /// 0x203302.
    /// </summary>
    Depth_PathPiv_LT_PatchStride = 2110217,
    Depth_PathPiv_LT_PatchDia = 2110216,
    Depth_PathPiv_LT_MaxPolyCtrDelta = 2110215,
    Depth_PathPiv_LT_MinPolyParAbs = 2110214,
    Depth_PathPiv_LT_BPMinMean = 2110213,
    Depth_PathPiv_LT_BPMinCor = 2110212,
    Depth_PathPiv_LT_BPSigma = 2110211,
    Depth_PathPiv_LT_MinCor = 2110210,
    Depth_PathPiv_LT_PixelStep = 2110209,
    Depth_PathPiv_LensTypeIdx = 2110208,
    Depth_PathPiv_NearResLevel = 2109953,
    Depth_PathPiv_BlockCnt = 2109952,
    /// <summary>
    /// Path uses the same layout 0x200 lower, but its LT_ list differs, so same-named entries sit
    /// at different offsets: Path_LT_MinCor is LensTypeIdx+3, while PathPiv_LT_MinCor is +2.
    /// </summary>
    Depth_Path_LT_PatchStride = 2109703,
    Depth_Path_LT_PatchDia = 2109702,
    Depth_Path_LT_MaxPolyCtrDelta = 2109701,
    Depth_Path_LT_MinPolyParAbs = 2109700,
    Depth_Path_LT_MinCor = 2109699,
    Depth_Path_LT_MinStdDev = 2109698,
    Depth_Path_LT_PixelStep = 2109697,
    Depth_Path_LensTypeIdx = 2109696,
    Depth_Path_MaxVirtDepth = 2109443,
    Depth_Path_SparseLensSet = 2109442,
    Depth_Path_NearResLevel = 2109441,
    Depth_Path_BlockCnt = 2109440,
    /// <summary>
    /// Depth_Std starts at 0x202000 with BlockCnt and has no group of its own, so it falls only
    /// under EParGrp.Depth.
    /// </summary>
    Depth_Std_Fuse_DepthOptRangeMax = 2105357,
    Depth_Std_Fuse_DepthDeltaMax = 2105356,
    Depth_Std_RawMeanMaxBlackPart = 2105355,
    Depth_Std_RawMeanRad = 2105354,
    Depth_Std_RawMedianRad = 2105353,
    Depth_Std_PixelStep = 2105352,
    Depth_Std_MinStdDev = 2105351,
    Depth_Std_MaxInvCor = 2105350,
    Depth_Std_MinTrust = 2105349,
    Depth_Std_SizeDiv = 2105348,
    Depth_Std_MeanRad = 2105347,
    Depth_Std_MedianRad = 2105346,
    Depth_Std_PatchRad = 2105345,
    Depth_Std_BlockCnt = 2105344,
    Depth_Affine_FocalLength = 2101249,
    Depth_Affine_Offset = 2101248,
    Depth_DefaultValue = 2097155,
    Depth_ImageType = 2097154,
    Depth_ResImgDiv = 2097153,
    /// <summary>
    /// Depth_Algo (0x200000) equals EParGrp.Depth, and the top-level Depth settings follow it by
    /// one; sub-blocks begin at 0x201000 (Affine) and above.
    /// </summary>
    Depth_Algo = 2097152,
    /// <summary>
    /// PreProc sub-blocks begin at 0x100000 (Std), 0x102000 (Sharp1), 0x104000 (Demosaic) and
    /// 0x105000 (DenoiseNLM), each with Enable at its base. Only Std's base is shared with
    /// EParGrp.PreProc.
    /// </summary>
    PreProc_DenoiseNLM_BlendFactor = 1069059,
    PreProc_DenoiseNLM_NoiseLevel = 1069058,
    PreProc_DenoiseNLM_FilterDia = 1069057,
    PreProc_DenoiseNLM_Enable = 1069056,
    PreProc_Demosaic_B = 1064963,
    PreProc_Demosaic_G = 1064962,
    PreProc_Demosaic_R = 1064961,
    PreProc_Demosaic_Enable = 1064960,
    PreProc_Sharp1_OnlyCalc = 1056771,
    PreProc_Sharp1_Factor = 1056770,
    PreProc_Sharp1_BlurStdDev = 1056769,
    PreProc_Sharp1_Enable = 1056768,
    PreProc_Std_ContrastScale = 1048579,
    PreProc_Std_ContrastCenter = 1048578,
    PreProc_Std_Brightness = 1048577,
    PreProc_Std_Enable = 1048576,
    RaySeq_AutoStoreCamFrameCnt = 393218,
    RaySeq_ApplyFileSettings = 393217,
    RaySeq_AutoStoreCamFrames = 393216,
    /// <summary>
    /// Gl texture identifiers run from Gl_TexRayID at 0x50000 to Gl_TexRayDepthID at 0x5000C.
    /// </summary>
    Gl_TexRayDepthID = 327692,
    Gl_TexRayWhiteID = 327691,
    Gl_TexRayProcID = 327690,
    Gl_TexFocusRightID2 = 327689,
    Gl_TexFocusLeftID2 = 327688,
    Gl_TexGridID = 327687,
    Gl_TexDepthColRightID = 327686,
    Gl_TexDepthColLeftID = 327685,
    Gl_TexDepthRightID = 327684,
    Gl_TexDepthLeftID = 327683,
    Gl_TexFocusRightID = 327682,
    Gl_TexFocusLeftID = 327681,
    Gl_TexRayID = 327680,
    /// <summary>
    /// Ray_ApplyFileSettings is 0x47000, apart from the consecutive Ray run of 0x40000 to 0x40025
    /// but still below the Gl base of 0x50000.
    /// </summary>
    Ray_ApplyFileSettings = 290816,
    Ray_MLI_NeedWhiteImage = 262181,
    Ray_MLI_RadDistPar5 = 262180,
    Ray_MLI_RadDistPar4 = 262179,
    Ray_MLI_RadDistPar3 = 262178,
    Ray_MLI_RadDistPar2 = 262177,
    Ray_MLI_RadDistPar1 = 262176,
    Ray_MLI_RadDistOffsetY = 262175,
    Ray_MLI_RadDistOffsetX = 262174,
    Ray_MLI_RadDistParCnt = 262173,
    Ray_MLI_RadDistType = 262172,
    Ray_MLI_LensTypeOffsetY = 262171,
    Ray_MLI_LensTypeOffsetX = 262170,
    Ray_MLI_LensTypeVirtDepthMax = 262169,
    Ray_MLI_LensTypeVirtDepthMin = 262168,
    Ray_MLI_LensTypeIdx = 262167,
    Ray_MLI_LensTypeCount = 262166,
    Ray_MLI_SubGridBaseY = 262165,
    Ray_MLI_SubGridBaseX = 262164,
    Ray_MLI_BaseVecYY = 262163,
    Ray_MLI_BaseVecYX = 262162,
    Ray_MLI_BaseVecXY = 262161,
    Ray_MLI_BaseVecXX = 262160,
    Ray_MLI_BaseReflectY = 262159,
    Ray_MLI_BaseReflectX = 262158,
    Ray_MLI_BaseRotation = 262157,
    Ray_MLI_PixelSizeY = 262156,
    Ray_MLI_PixelSizeX = 262155,
    Ray_MLI_OffsetY = 262154,
    Ray_MLI_OffsetX = 262153,
    Ray_MLI_Border = 262152,
    Ray_MLI_Diameter = 262151,
    Ray_MLI_Rotation = 262150,
    Ray_ConvBayer = 262149,
    Ray_ApplyWhiteImage = 262148,
    Ray_DataType = 262147,
    Ray_PixelType = 262146,
    Ray_Height = 262145,
    Ray_Width = 262144,
    /// <summary>
    /// CamCap starts at 0x3F000, just under the Ray base. Its sub-blocks are at 0x3F000 (timeouts),
    /// 0x3F020 (Frames_Lost), and 0x3F100, 0x3F200 and 0x3F300 (the AutoLum, AutoGain and
    /// AutoExposure sets).
    /// </summary>
    CamCap_AutoExposure_MaxValue = 258819,
    CamCap_AutoExposure_MinValue = 258818,
    CamCap_AutoExposure_Active = 258817,
    CamCap_AutoExposure_Enabled = 258816,
    CamCap_AutoGain_MaxValue = 258563,
    CamCap_AutoGain_MinValue = 258562,
    CamCap_AutoGain_Active = 258561,
    CamCap_AutoGain_Enabled = 258560,
    CamCap_AutoLum_MaxSaturatedPixelPercentage = 258304,
    CamCap_Frames_Lost = 258080,
    CamCap_Timeout_Extern = 258050,
    CamCap_Timeout_Single = 258049,
    CamCap_Timeout_Video = 258048,
    /// <summary>
    /// CamCal members run consecutively from LensCnt at 0x30000 to MainLensFocus at 0x30009.
    /// </summary>
    CamCal_MainLensFocus = 196617,
    CamCal_MainLensIris = 196616,
    CamCal_LensSetFocus = 196615,
    CamCal_LensSetFStop = 196614,
    CamCal_LensID = 196613,
    CamCal_LensName = 196612,
    CamCal_LensSetIdx = 196611,
    CamCal_LensIdx = 196610,
    CamCal_LensSetCnt = 196609,
    CamCal_LensCnt = 196608,
    /// <summary>
    /// Cam_ members run from Cam_Count at 0x20000 to Cam_TriggerMode at 0x2001B, and their group is
    /// named Camera in EParGrp.
    /// </summary>
    Cam_TriggerMode = 131099,
    Cam_Temperature = 131098,
    Cam_IsCapturing = 131097,
    Cam_IsOpen = 131096,
    Cam_PIVMode = 131095,
    Cam_TapBalanceMode = 131094,
    Cam_Func_CalibMainLens = 131093,
    Cam_Iris = 131092,
    Cam_Focus = 131091,
    Cam_ActualFramesPerSecond = 131090,
    Cam_FramesPerSecond = 131089,
    Cam_AutoUpdateGlTex = 131088,
    Cam_OffsetY = 131087,
    Cam_OffsetX = 131086,
    Cam_Height = 131085,
    Cam_Width = 131084,
    Cam_IsBayer = 131083,
    Cam_IsColor = 131082,
    Cam_GainBlue = 131081,
    Cam_GainGreen = 131080,
    Cam_GainRed = 131079,
    Cam_Gain = 131078,
    Cam_TapBalance = 131077,
    Cam_Exposure = 131076,
    Cam_ID = 131075,
    Cam_Type = 131074,
    Cam_Name = 131073,
    Cam_Count = 131072,
    /// <summary>
    /// Cuda members run from DeviceName at 0x10000 to TCCDriver at 0x10014.
    /// </summary>
    Cuda_TCCDriver = 65556,
    Cuda_ConcurrentKernels = 65555,
    Cuda_MaxTex2DArraySizeY = 65554,
    Cuda_MaxTex2DArraySizeX = 65553,
    Cuda_MaxTex2DSizeY = 65552,
    Cuda_MaxTex2DSizeX = 65551,
    Cuda_ComputeMode = 65550,
    Cuda_MultiProcessorCount = 65549,
    Cuda_DeviceOverlap = 65548,
    Cuda_TotalConstMem = 65547,
    Cuda_MaxThreadsPerBlock = 65546,
    Cuda_MemPitch = 65545,
    Cuda_WarpSize = 65544,
    Cuda_RegsPerBlock = 65543,
    Cuda_TotalGlobalMem = 65542,
    Cuda_VersionDriver = 65541,
    Cuda_VersionRuntime = 65540,
    Cuda_CapaMinor = 65539,
    Cuda_CapaMajor = 65538,
    Cuda_DeviceID = 65537,
    Cuda_DeviceName = 65536,
    /// <summary>
    /// None is 0, the same value as EParGrp.None.
    /// </summary>
    None = 0,
  }
  /// <summary>
  /// Every group value equals one EPar member, the base of its block. Groups are listed out of
  /// numeric order, and sub-blocks such as Depth_Std, Depth_Fill, Depth_Fuse and Focus_DefocusBlur
  /// have no group.
  /// </summary>
  public enum EParGrp
  {
    CamCap = 258048,
    CamCal = 196608,
    Camera = 131072,
    Cuda = 65536,
    None = 0,
    Calib = 2359296,
    Grid = 2293760,
    Focus = 2228224,
    Depth_PathPiv = 2109952,
    /// <summary>
    /// Depth_Path and Depth_PathPiv lie inside Depth's range, so a member such as
    /// Depth_Path_LT_MinCor is numerically within both Depth_Path and Depth.
    /// </summary>
    Depth_Path = 2109440,
    Depth = 2097152,
    PreProc = 1048576,
    RaySeq = 393216,
    Gl = 327680,
    Ray = 262144,
  }
}
