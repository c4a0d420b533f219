using System;

namespace Jalrono.ApiLF.NET
{
/// <summary>
/// Parameter set stored as child nodes under the root element "rx_pars_focus"; each property reads
/// or writes the child node of the same name.
/// </summary>
public class RxXmlFocus : Jalrono.NET.XmlDataBase
{
	protected static string sm_sRootName = "rx_pars_focus";

	public RxXmlFocus()
	{
		// Every instance shares the static root name, so documents from any instance of this class
		// carry the same root element.
		m_sRootName = string.Copy(sm_sRootName);
		m_xmlRoot = null;
	}



	///////////////////////////////////////////////////////////
	//needs to be synchronized with
	//	class LfXmlPtsFocus : public RxXmlDataBase
	///////////////////////////////////////////////////////////
	//data access

	//initial image rotation
	public UInt32 ViewRotate90Count
	{
		// The node name here is lower case with underscores, unlike the other keys; renaming it
		// breaks reading of existing documents.
		get {return (UInt32)GetDataUInt32("view_rotate_90_count");}
		set {SetDataUInt32("view_rotate_90_count",value);}
	}
	
	//resolution division at image side
	public double Focus_ResImgDiv
	{
		get {return (double)GetDataDouble("Focus_ResImgDiv");}
		set {SetDataDouble("Focus_ResImgDiv",value);}
	}
	
	//minimum distance of intersection to lens [s = dMaxLensContribRad * d / sqrt(d*d + lens_contrib_rad*lens_contrib_rad)]
	public double Focus_MaxLensContribRad
	{
		get {return (double)GetDataDouble("Focus_MaxLensContribRad");}
		set {SetDataDouble("Focus_MaxLensContribRad",value);}
	}
	
	//Minimum virtual image disparity for rendering [offset = pt_virt - offs_gamma * (pt_virt - pt_ref) ]
	public double Focus_ViewOffset_VirtDepthMin
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_VirtDepthMin");}
		set {SetDataDouble("Focus_ViewOffset_VirtDepthMin",value);}
	}
	
	//Maximum virtual image disparity for rendering [offset = pt_virt - offs_gamma * (pt_virt - pt_ref) ]
	public double Focus_ViewOffset_VirtDepthMax
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_VirtDepthMax");}
		set {SetDataDouble("Focus_ViewOffset_VirtDepthMax",value);}
	}
	
	//Gamma [offset = pt_virt - dOffGamma * (pt_ref - off_radial) ]
	public double Focus_ViewOffset_Gamma
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_Gamma");}
		set {SetDataDouble("Focus_ViewOffset_Gamma",value);}
	}
	
	//Radial offset [offset = pt_virt - dOffGamma * (pt_ref - off_radial) ]
	public double Focus_ViewOffset_Radial
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_Radial");}
		set {SetDataDouble("Focus_ViewOffset_Radial",value);}
	}
	
	//Collimated plane depth [offset = pt_virt - offs_gamma * (pt_virt - pt_ref) ]
	public double Focus_ViewOffset_VirtDepthCollPlane
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_VirtDepthCollPlane");}
		set {SetDataDouble("Focus_ViewOffset_VirtDepthCollPlane",value);}
	}
	//center of current screen in x direction
	public double Focus_ViewOffset_X
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_X");}
		set {SetDataDouble("Focus_ViewOffset_X",value);}
	}
	
	//center of current screen in y direction
	public double Focus_ViewOffset_Y
	{
		get {return (double)GetDataDouble("Focus_ViewOffset_Y");}
		set {SetDataDouble("Focus_ViewOffset_Y",value);}
	}
	
 	//default focus [offset = pt_virt - dOffGamma * (pt_ref - off)]
	public double Focus_DefaultFocus
	{
		get {return (double)GetDataDouble("Focus_DefaultFocus");}
		set {SetDataDouble("Focus_DefaultFocus",value);}
	}
	
	//current focus [offset = pt_virt - dOffGamma * (pt_ref - off)]
	public double Focus_Focus
	{
		get {return (double)GetDataDouble("Focus_Focus");}
		set {SetDataDouble("Focus_Focus",value);}
	}

	//is stereo rendering enabled
	public UInt32 Focus_Stereo_Enabled
	{
		get {return (UInt32)GetDataUInt32("Focus_Stereo_Enabled");}
		set {SetDataUInt32("Focus_Stereo_Enabled",value);}
	}
	
	//eye separation [offset = pt_virt - dOffGamma * (pt_ref - off_radial) ]
	public double Focus_Stereo_EyeSep
	{
		get {return (double)GetDataDouble("Focus_Stereo_EyeSep");}
		set {SetDataDouble("Focus_Stereo_EyeSep",value);}
	}
	
	//camera rotation of screen plane in radian
	public double Focus_Stereo_Rot
	{
		get {return (double)GetDataDouble("Focus_Stereo_Rot");}
		set {SetDataDouble("Focus_Stereo_Rot",value);}
	}
	
	//is defocus blur enabled
	public UInt32 Focus_DefocusBlur_Enable
	{
		get {return (UInt32)GetDataUInt32("Focus_DefocusBlur_Enable");}
		set {SetDataUInt32("Focus_DefocusBlur_Enable",value);}
	}

	//simulated virtual depth of field
	public double Focus_DefocusBlur_VirtDOF
	{
		get {return (double)GetDataDouble("Focus_DefocusBlur_VirtDOF");}
		set {SetDataDouble("Focus_DefocusBlur_VirtDOF",value);}
	}

	//transitition gradient between focus and blur [offset = pt_virt - dOffGamma * (pt_ref - off_radial) ]
	public double Focus_DefocusBlur_Gradient
	{
		get {return (double)GetDataDouble("Focus_DefocusBlur_Gradient");}
		set {SetDataDouble("Focus_DefocusBlur_Gradient",value);}
	}

	//maximum blur radius at edges
	public double Focus_DefocusBlur_MaxBlurRad
	{
		get {return (double)GetDataDouble("Focus_DefocusBlur_MaxBlurRad");}
		set {SetDataDouble("Focus_DefocusBlur_MaxBlurRad",value);}
	}

	//the default depth plane
	public double Focus_DefocusBlur_DefaultDepth
	{
		get {return (double)GetDataDouble("Focus_DefocusBlur_DefaultDepth");}
		set {SetDataDouble("Focus_DefocusBlur_DefaultDepth",value);}
	}


	/// <summary>
	/// Copies every value through the public setters, so the target must already hold its nodes; a
	/// property added above and not listed here is silently not copied.
	/// </summary>
	public void	CopyDataTo(RxXmlFocus xTrg)
	{
		// Values are copied one by one rather than as a node copy, so the target keeps its own
		// root and document.
		xTrg.ViewRotate90Count = ViewRotate90Count;
	
		xTrg.Focus_ResImgDiv = Focus_ResImgDiv;
		xTrg.Focus_MaxLensContribRad = Focus_MaxLensContribRad;
		xTrg.Focus_ViewOffset_VirtDepthMin = Focus_ViewOffset_VirtDepthMin;
		xTrg.Focus_ViewOffset_VirtDepthMax = Focus_ViewOffset_VirtDepthMax;
		xTrg.Focus_ViewOffset_Gamma = Focus_ViewOffset_Gamma;
		xTrg.Focus_ViewOffset_Radial = Focus_ViewOffset_Radial;
		xTrg.Focus_ViewOffset_VirtDepthCollPlane = Focus_ViewOffset_VirtDepthCollPlane;
		xTrg.Focus_ViewOffset_X = Focus_ViewOffset_X;
		xTrg.Focus_ViewOffset_Y = Focus_ViewOffset_Y;
		xTrg.Focus_DefaultFocus = Focus_DefaultFocus;
		xTrg.Focus_Focus = Focus_Focus;

	
		// Stereo and defocus-blur enable flags are copied like plain numbers; the target does not
		// validate them.
		xTrg.Focus_Stereo_Enabled = Focus_Stereo_Enabled;
		xTrg.Focus_Stereo_EyeSep = Focus_Stereo_EyeSep;
		xTrg.Focus_Stereo_Rot = Focus_Stereo_Rot;
    
		//defocus blur settings
		xTrg.Focus_DefocusBlur_Enable = Focus_DefocusBlur_Enable;
		xTrg.Focus_DefocusBlur_VirtDOF = Focus_DefocusBlur_VirtDOF;
		xTrg.Focus_DefocusBlur_Gradient = Focus_DefocusBlur_Gradient;
		xTrg.Focus_DefocusBlur_MaxBlurRad = Focus_DefocusBlur_MaxBlurRad;
		xTrg.Focus_DefocusBlur_DefaultDepth = Focus_DefocusBlur_DefaultDepth;
	}



///////////////////////////////////////////////////////////
// RxXmlDataBase implementation

	override protected Jalrono.NET.XmlDataBase OnNewInstance()
	{
		// Returns a fresh, empty parameter set of this same type; the base class uses it where it
		// needs a new instance.
		return new RxXmlFocus();
	}
  

	override protected void OnNewDocument()
	{
	}



	/// <summary>
	/// Accepts any selected root without checking for the expected child nodes.
	/// </summary>
	override protected bool OnNewRootSelected()
	{
		return true;
	}



	/// <summary>
	/// Builds the node layout: every name read by a property must be added here, or reading it
	/// finds no node.
	/// </summary>
	override protected bool OnCreate()
	{
		//needs to be synchronized with
		//	class LfXmlPtsFocus : public RxXmlDataBase
	
		//data access
		AddChildNode(m_xmlRoot, "view_rotate_90_count", "0");
		
		AddChildNode(m_xmlRoot, "Focus_ResImgDiv", "");
		AddChildNode(m_xmlRoot, "Focus_MaxLensContribRad", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_VirtDepthMin", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_VirtDepthMax", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_Gamma", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_Radial", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_VirtDepthCollPlane", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_X", "");
		AddChildNode(m_xmlRoot, "Focus_ViewOffset_Y", "");
		AddChildNode(m_xmlRoot, "Focus_DefaultFocus", "");
		AddChildNode(m_xmlRoot, "Focus_Focus", "");

		AddChildNode(m_xmlRoot, "Focus_Stereo_Enabled", "");
		AddChildNode(m_xmlRoot, "Focus_Stereo_EyeSep", "");
		AddChildNode(m_xmlRoot, "Focus_Stereo_Rot", "");
		
		//defocus blur settings
		AddChildNode(m_xmlRoot, "Focus_DefocusBlur_Enable", "");
		AddChildNode(m_xmlRoot, "Focus_DefocusBlur_VirtDOF", "");
		AddChildNode(m_xmlRoot, "Focus_DefocusBlur_Gradient", "");
		AddChildNode(m_xmlRoot, "Focus_DefocusBlur_MaxBlurRad", "");
		AddChildNode(m_xmlRoot, "Focus_DefocusBlur_DefaultDepth", "");

		// Always reports success; there is no partial-creation path.
		return true;
	}
}
}
