/// ! \file
/// \brief This file defines all public data types, enumerrations and structures, that are
///		needed for external interfacing with ApiLF, like core methods and image handling.



namespace Jalrono.ApiLF.NET
{
/// <summary>
/// Error codes are negative and grouped by subsystem in blocks of one thousand; only NONE (0) means
/// success.
/// </summary>
public enum EError
{
	RAYSEQ_INTERNAL			= -7100,
	RAYSEQ_INVALID_ID		= -7099,
	RAYSEQ_ALREADY_BOUND	= -7098,
	RAYSEQ_NOT_BOUND		= -7097,
	RAYSEQ_NOWRITE			= -7096,
	RAYSEQ_NOREAD			= -7095,
	RAYSEQ_AUTOWRITE		= -7094,
	RAYSEQ_SETFRAMEIDX		= -7018,
	RAYSEQ_WRITEINIT		= -7017,
	RAYSEQ_IMAGEFORMAT		= -7016,
	RAYSEQ_BIND				= -7015,
	RAYSEQ_WHITEIMAGE		= -7014,
	RAYSEQ_UNSUPPIXTYPE		= -7013,
	RAYSEQ_UNKOWNCOMP		= -7012,
	RAYSEQ_UNCOMPRESS		= -7011,
	RAYSEQ_COMPRESS			= -7010,
	RAYSEQ_SOF				= -7009,
	RAYSEQ_EOF				= -7008,
	RAYSEQ_NOTOPEN			= -7007,
	RAYSEQ_CLOSE			= -7006,
	RAYSEQ_VERSION			= -7005,
	RAYSEQ_INVALID			= -7004,
	RAYSEQ_WRITE			= -7003,
	RAYSEQ_READ				= -7002,
	RAYSEQ_OPENWRITE		= -7001,
	RAYSEQ_OPENREAD			= -7000,

	IMG_DITNOTSUPPORTED		= -6001,
	IMG_NOTSUPPORTED		= -6000,

	GL_TEXNOTSUPPORTED		= -5001,
	GL_NOINTEROP			= -5000,

	CAMCAL_INVLENSSETIDX	= -4203,
	CAMCAL_INVLENSIDX		= -4202,
	CAMCAL_NOLENSSET		= -4201,
	CAMCAL_NOLENS			= -4200,

	CAMERA_CAPTURE_INTERNAL_API		= -4129,
	CAMERA_CAPTURE_EXCEPTION			= -4128,
	CAMERA_CAPTURE_STOPPED_UNEXPECTED	= -4127,
	CAMERA_TRIGGERMODE_NOT_AVAILABLE	= -4126,
	CAMERA_TIMEOUT				= -4125,
	CAMERA_LENSDEL_LAST_LENS	= -4124,
	CAMERA_CREATECALFILE		= -4123,
	CAMERA_CALFILEEXIST			= -4122,
	CAMERA_SUSPENDCAP			= -4121,
	CAMERA_UPDATECALIB			= -4120,
	CAMERA_NOIMGWHITE			= -4119,
	CAMERA_STOREIMGWHITE		= -4118,
	CAMERA_LENSDEL				= -4117,	
	CAMERA_LENSIDEXIST			= -4116,
	CAMERA_LENSNEW				= -4115,
	CAMERA_LENSSETDEL			= -4114,				
	CAMERA_LENSSETEXIST			= -4113,
	CAMERA_LENSSETNEW			= -4112,
	CAMERA_STORECALFILE			= -4111,
	CAMERA_INVCALFILE			= -4110,
	CAMERA_NOCALFILE			= -4109,
	CAMERA_NOTACTIVE			= -4108,
	CAMERA_ACTIVE				= -4107,
	CAMERA_CAPTURE				= -4106,
	CAMERA_CAPNOTACTIVE			= -4105,
	CAMERA_CAPACTIVE			= -4104,
	CAMERA_STOPCAP				= -4103,
	CAMERA_STARTCAP				= -4102,
	CAMERA_CLOSE				= -4101,
	CAMERA_OPEN					= -4100,

	CAMDRV_INVCAMID				= -4003,
	CAMDRV_NOINIT				= -4002,
	CAMDRV_INITAGAIN			= -4001,
	CAMDRV_INIT					= -4000,

	/// <summary>
	/// CUDA_MIN and CUDA_MAX bound the CUDA block, so a range test of MIN to MAX catches every CUDA
	/// code; CUDA_MAX shares -3000 with CUDA_INIT, so converting -3000 to text may give either
	/// name.
	/// </summary>
	CUDA_MIN				= -3999,
	CUDA_INVDEVID			= -3006,
	CUDA_NOINIT				= -3005,
	CUDA_INITAGAIN			= -3004,
	CUDA_ALGO				= -3003,
	CUDA_CAPA				= -3002,
	CUDA_NODEVICE			= -3001,
	CUDA_INIT				= -3000,
	CUDA_MAX				= -3000,

	PAR_NOTAVAILABLE	= -2011,
	PAR_NOTSUPPORTED	= -2010,
	PAR_GRPEXIST		= -2009,
	PAR_INVCONSTR		= -2008,
	PAR_NOCONSTR		= -2007,
	PAR_VALUE			= -2006,
	PAR_WRITE			= -2005,
	PAR_READ			= -2004,
	PAR_ACSWRITE		= -2003,
	PAR_ACSREAD			= -2002,
	PAR_TYPE			= -2001,
	PAR_EXIST			= -2000,

	API_VERSION				= -1017,
	API_LFI_BOUND			= -1016,
	API_LFI_BIND			= -1015,
	API_INVALID_VALUE		= -1014,
	API_INVALID_IMGTYPE		= -1013,
	API_INVALID_GLTEX		= -1012,
	API_FEATURE				= -1011,
	API_DONGLE				= -1010,
	API_INSTPATH			= -1009,
	API_UNKNOWN				= -1008,
	API_INITAGAIN			= -1007,
	API_SAVEFILE			= -1006,
	API_INVALID_IMAGE		= -1005,
	API_NOLFIBOUND			= -1004,
	API_INVALID_IMGID		= -1003,
	API_LOADFILE			= -1002,
	API_NOINIT				= -1001,
	API_INIT				= -1000,

	INTERNAL			= -104,
	INSTALL				= -103,
	INVALID_POINTER		= -102,
	OUTOFRANGE			= -101,
	OUTOFMEMORY			= -100,
	/// <summary>
	/// COMPUTE sits apart from the other general codes at -1.
	/// </summary>
	COMPUTE				=  -1,
	NONE				=  0
}




// !< enum EFeature defines a set of core functionalities, 
//		which can be maintained individually by a dongle or a configuration file
//		summed features are realised with the |-operator, like 0 | EFeature.Standard | EFeature.MultiView.
public enum EFeature
{
	//light-field feature identifiers
	//(values means bit-masks - extend by factors of 2^n - still limited to 2^31!)
	//these values are equal with ApiLF_Common.h !!

	Save		= 0x00000040,	//250531: save algo results to LFP/XLF
	/// <summary>
	/// Each feature is one bit, so features combine with | and are tested with &amp;; a new flag
	/// must take the next unused power of two and stay below 2^31 to remain a positive int.
	/// </summary>
	RawImage	= 0x00000020,	//241226: call GetImageRaw()
	Calibrate	= 0x00000010,	//250531: call CalibrateFC(), ApiLF will be initiliazed in Gui-mode
	Calculate3D = 0x00000008,	//250531: call DoLfiCompute2()
	FocusOnSurface	= 0x00000004,	//250531: call GetImageMonoDepth(), GetImageMonoDepthFC()
	MultiView	= 0x00000002,	//250531: call CreateLfiMultiView()
	Standard	= 0x00000001,

	/// <summary>
	/// Zero means no bit is set, so every feature is blocked.
	/// </summary>
	None		= 0x00000000,		//all modes blocked -> not available
}


// ! EImgID grants identifier access to internal images and computation meta-data.
//	possibly summed IDs are realised with the |-operator, like (EImgID)0 | EImgID.Ray | EImgID.Depth.
public enum EImgID
{
	/// <summary>
	/// Zero is reserved for "no image" so it can't be mistaken for a valid ID, and IDs can be
	/// combined with |.
	/// </summary>
	None			= 0x00000000,	//catch errors, because there are other interpretations for 0
										//and some functions can normalize access to none (leave w/o error)

	RayWhite		= 0x00000400,	//virtual view but only white balancing
	RayProc			= 0x00000200,	//virtual view but also processed
	RayGrid			= 0x00000100,	//virtual (possible grid) calibration view
	DepthColRight	= 0x00000080,	//3D color view for right camera
	DepthColLeft	= 0x00000040,	//3D color view for left camera
	/// <summary>
	/// DepthCol has the same value as DepthColLeft, so the primary view is the left camera; an
	/// enum-to-text conversion may show either name.
	/// </summary>
	DepthCol		= 0x00000040,	//3D color view for primary view
	DepthRight		= 0x00000020,	//3D view for right camera
	DepthLeft		= 0x00000010,	//3D view for left camera
	/// <summary>
	/// Depth equals DepthLeft, and Focus below equals FocusLeft, for the same reason; a switch over
	/// these values cannot list both names of a pair.
	/// </summary>
	Depth			= 0x00000010,	//3D view for primary view
	FocusRight		= 0x00000008,	//surface view for right camera
	FocusLeft		= 0x00000004,	//surface view for left camera
	Focus			= 0x00000004,	//surface view of primary view
	RayDepth		= 0x00000002,	//depth interpretation of radiance (w/o affine mapping)
	Ray				= 0x00000001,	//virtual refocus image for primary view
}


// !< EDepthImageType gives access to a set of different possible depth images.
//		depth projection can be adjusted with "Focus_DefaultFocus", "Focus_Gamma" and "Focus_Radial"
public enum EDepthImageType
{
	Standard	= 0,		//from skewed projection / claibration setup: inner-object distances set relatively to a plane [-1..1] -> as an image a relative 3d object projection
	Virtual		= 1,		//form "perfect" projection / calibration setup: unskewed, inner-object distances set absolutely -> as an image a virtual human perspective view
	Relative	= 2,		//depth values mapped to user adjustment parameters [0..1]
	Affine		= 3,		//depth values adjusted by an affine depth plane mapping -> as an image it directly defines the 3d object entites "space cookies", but has lost any connection to real metrology

	/// <summary>
	/// Count equals the number of depth image types and works as a loop bound or array size; new
	/// types go before it.
	/// </summary>
	Count				//counter
}



// ! Which type of grid is used, obtained from calibration
public enum ECalibGridMode
{
	PosScale,		//2x2 grid (pos1-pos4) is found with x and y scaling enabled (3x2 values), called plain scaling
	PosScaleRot,	//2x2 grid (pos1-pos4) is found with x and y scaling and rrotation (4x2 values) enabled, called perspective scaling
	
	/// <summary>
	/// Count comes last so that it equals the number of grid modes.
	/// </summary>
	Count,
}


//check hardware automatically, setup correct trigger mode, set according image type..
//...but allow to overwrite on FCU.
public enum ECameraTriggerMode
{
	/// <summary>
	/// The modes step by 0x100, so the low byte stays free; zero means no trigger mode was chosen.
	/// </summary>
	None				= 0x00000000,

	Camera_FreeRun		= 0x00000100,		// Camera reads sensor continuously after starting capturing
	Software_SnapShot	= 0x00000200,		// Image is read directly after SW trigger
	Extern_Impulse		= 0x00000300		// Image delayed up to illuminant vendor and has to be read independent from being exposed
	
}


}	//namespace Jalrono.ApiLF.NET
