/*
 * Holds the image preprocessing parameters in an XML node tree rooted at "rx_pars_preproc",
 * reading and writing through helpers inherited from Jalrono.NET.XmlDataBase. Each property maps
 * to one child node by its key string, and OnCreate adds those same sixteen nodes under m_xmlRoot.
 * CopyDataTo transfers every value to another instance through the properties. OnNewInstance,
 * OnNewDocument, OnNewRootSelected and OnCreate are the overrides the base class calls, so a new
 * parameter needs a matching property, an OnCreate node and a CopyDataTo line.
 */
using System;

namespace Jalrono.ApiLF.NET
{
public class RxXmlPreProc : Jalrono.NET.XmlDataBase
{
	/// <summary>
	/// Static, so every instance starts from the same root name unless this field is changed.
	/// </summary>
	protected static string sm_sRootName = "rx_pars_preproc";

	public RxXmlPreProc()
	{
		// string.Copy gives each instance its own string object rather than a reference to the
		// shared static one.
		m_sRootName = string.Copy(sm_sRootName);
		// No root node is attached yet; OnCreate adds its children to m_xmlRoot, so a root must be
		// in place before it runs.
		m_xmlRoot = null;
	}



	///////////////////////////////////////////////////////////
	//needs to be synchronized with
	//	class LfXmlPreProc : public RxXmlDataBase
	///////////////////////////////////////////////////////////
	//data access

	public UInt32 PreProc_Std_Enable
	{
		// The key string here must equal the node name added in OnCreate, or get and set will not
		// address the node created there.
		get {return (UInt32)GetDataUInt32("PreProc_Std_Enable");}
		set {SetDataUInt32("PreProc_Std_Enable",value);}
	}
	
	public double PreProc_Std_Brightness
	{
		get {return (double)GetDataDouble("PreProc_Std_Brightness");}
		set {SetDataDouble("PreProc_Std_Brightness",value);}
	}
	
	public double PreProc_Std_ContrastCenter
	{
		get {return (double)GetDataDouble("PreProc_Std_ContrastCenter");}
		set {SetDataDouble("PreProc_Std_ContrastCenter",value);}
	}
	
	public double PreProc_Std_ContrastScale
	{
		get {return (double)GetDataDouble("PreProc_Std_ContrastScale");}
		set {SetDataDouble("PreProc_Std_ContrastScale",value);}
	}
	

	public UInt32 PreProc_Sharp1_Enable
	{
		get {return (UInt32)GetDataUInt32("PreProc_Sharp1_Enable");}
		set {SetDataUInt32("PreProc_Sharp1_Enable",value);}
	}
	
	public double PreProc_Sharp1_BlurStdDev
	{
		get {return (double)GetDataDouble("PreProc_Sharp1_BlurStdDev");}
		set {SetDataDouble("PreProc_Sharp1_BlurStdDev",value);}
	}

	public double PreProc_Sharp1_Factor
	{
		get {return (double)GetDataDouble("PreProc_Sharp1_Factor");}
		set {SetDataDouble("PreProc_Sharp1_Factor",value);}
	}

	//only use for optimizing, not rendering
	public UInt32 PreProc_Sharp1_OnlyCalc
	{
		get {return (UInt32)GetDataUInt32("PreProc_Sharp1_OnlyCalc");}
		set {SetDataUInt32("PreProc_Sharp1_OnlyCalc",value);}
	}


	public UInt32 PreProc_Demosaic_Enable
	{
		get {return (UInt32)GetDataUInt32("PreProc_Demosaic_Enable");}
		set {SetDataUInt32("PreProc_Demosaic_Enable",value);}
	}
	
	public double PreProc_Demosaic_R
	{
		get {return (double)GetDataDouble("PreProc_Demosaic_R");}
		set {SetDataDouble("PreProc_Demosaic_R",value);}
	}
	
	public double PreProc_Demosaic_G
	{
		get {return (double)GetDataDouble("PreProc_Demosaic_G");}
		set {SetDataDouble("PreProc_Demosaic_G",value);}
	}
	
	public double PreProc_Demosaic_B
	{
		get {return (double)GetDataDouble("PreProc_Demosaic_B");}
		set {SetDataDouble("PreProc_Demosaic_B",value);}
	}


	// nonlocal means denoising

	public UInt32 PreProc_DenoiseNLM_Enable
	{
		get {return (UInt32)GetDataUInt32("PreProc_DenoiseNLM_Enable");}
		set {SetDataUInt32("PreProc_DenoiseNLM_Enable",value);}
	}

	/// <summary>
	/// Stored as UInt32, unlike the other tuning values, so the filter diameter is a whole number.
	/// </summary>
	public UInt32 PreProc_DenoiseNLM_FilterDia
	{
		get {return (UInt32)GetDataUInt32("PreProc_DenoiseNLM_FilterDia");}
		set {SetDataUInt32("PreProc_DenoiseNLM_FilterDia",value);}
	}

	public double PreProc_DenoiseNLM_NoiseLevel
	{
		get {return (double)GetDataDouble("PreProc_DenoiseNLM_NoiseLevel");}
		set {SetDataDouble("PreProc_DenoiseNLM_NoiseLevel",value);}
	}

	public double PreProc_DenoiseNLM_BlendFactor
	{
		get {return (double)GetDataDouble("PreProc_DenoiseNLM_BlendFactor");}
		set {SetDataDouble("PreProc_DenoiseNLM_BlendFactor",value);}
	}


	/// <summary>
	/// Copies value by value through both objects' properties, so each value passes through the
	/// source getter's cast and the target setter; a null xTrg throws a NullReferenceException on
	/// the first assignment, before anything is copied.
	/// </summary>
	public void	CopyDataTo(RxXmlPreProc xTrg)
	{
		xTrg.PreProc_Std_Enable = PreProc_Std_Enable;
		xTrg.PreProc_Std_Brightness = PreProc_Std_Brightness;
		xTrg.PreProc_Std_ContrastCenter = PreProc_Std_ContrastCenter;
		xTrg.PreProc_Std_ContrastScale = PreProc_Std_ContrastScale;

		xTrg.PreProc_Sharp1_Enable = PreProc_Sharp1_Enable;
		xTrg.PreProc_Sharp1_BlurStdDev = PreProc_Sharp1_BlurStdDev;
		xTrg.PreProc_Sharp1_Factor = PreProc_Sharp1_Factor;
		xTrg.PreProc_Sharp1_OnlyCalc = PreProc_Sharp1_OnlyCalc;

		xTrg.PreProc_Demosaic_Enable = PreProc_Demosaic_Enable;
		xTrg.PreProc_Demosaic_R = PreProc_Demosaic_R;
		xTrg.PreProc_Demosaic_G = PreProc_Demosaic_G;
		xTrg.PreProc_Demosaic_B = PreProc_Demosaic_B;

		xTrg.PreProc_DenoiseNLM_Enable = PreProc_DenoiseNLM_Enable;
		xTrg.PreProc_DenoiseNLM_FilterDia = PreProc_DenoiseNLM_FilterDia;
		xTrg.PreProc_DenoiseNLM_NoiseLevel = PreProc_DenoiseNLM_NoiseLevel;
		xTrg.PreProc_DenoiseNLM_BlendFactor = PreProc_DenoiseNLM_BlendFactor;
	}



///////////////////////////////////////////////////////////
// RxXmlDataBase implementation

	override protected Jalrono.NET.XmlDataBase OnNewInstance()
	{
		// Returns a fresh instance whose constructor sets the same root name and a null root.
		return new RxXmlPreProc();
	}
  

	/// <summary>
	/// Empty because this type has nothing to prepare when a new document is made.
	/// </summary>
	override protected void OnNewDocument()
	{
	}



	/// <summary>
	/// Accepts any root the base class selects, without checking its child nodes.
	/// </summary>
	override protected bool OnNewRootSelected()
	{
		return true;
	}



	override protected bool OnCreate()
	{
		//needs to be synchronized with
		//	class LfXmlPreProc : public RxXmlDataBase
	
		//data access
	
		AddChildNode(m_xmlRoot, "PreProc_Std_Enable", "");
		// Every node starts with an empty string value, so getters on a new tree read whatever the
		// base helpers yield for empty text.
		AddChildNode(m_xmlRoot, "PreProc_Std_Brightness", "");
		AddChildNode(m_xmlRoot, "PreProc_Std_ContrastCenter", "");
		AddChildNode(m_xmlRoot, "PreProc_Std_ContrastScale", "");
		
		AddChildNode(m_xmlRoot, "PreProc_Sharp1_Enable", "");
		AddChildNode(m_xmlRoot, "PreProc_Sharp1_BlurStdDev", "");
		AddChildNode(m_xmlRoot, "PreProc_Sharp1_Factor", "");
		AddChildNode(m_xmlRoot, "PreProc_Sharp1_OnlyCalc", "");
		
		AddChildNode(m_xmlRoot, "PreProc_Demosaic_Enable", "");
		AddChildNode(m_xmlRoot, "PreProc_Demosaic_R", "");
		AddChildNode(m_xmlRoot, "PreProc_Demosaic_G", "");
		AddChildNode(m_xmlRoot, "PreProc_Demosaic_B", "");
		
		AddChildNode(m_xmlRoot, "PreProc_DenoiseNLM_Enable", "");
		AddChildNode(m_xmlRoot, "PreProc_DenoiseNLM_FilterDia", "");
		AddChildNode(m_xmlRoot, "PreProc_DenoiseNLM_NoiseLevel", "");
		AddChildNode(m_xmlRoot, "PreProc_DenoiseNLM_BlendFactor", "");
	
		// Always reports success; no node creation here is checked.
		return true;
	}

}
}
