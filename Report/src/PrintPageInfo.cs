using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Report{
	//报表打印页对象：页面设置、页图像及其绘图对象
	//页面画在与Metafile同样大小的位图上：libgdiplus记录Metafile不可靠，位图可靠
	public class PrintPageInfo{
		private PaperSize			m_PageSize				= null;	//纸张
		private string				m_strPaperSource		= "";	//纸张来源
		private bool				m_IsLandscape			= false;//是否横向
		private Margins				m_Margin				= new Margins(0, 0, 0, 0);//页边距
		private int					m_nHeight				= 0;	//页的高度（含边距）
		private int					m_nPageWidth			= 0;	//体的宽度
		private int					m_nPageHeight			= 0;	//体的高度
		private int					m_nPageIndex			= 0;	//页索引
		private bool				m_IsSuitPrint			= false;//是否套打
		private ArrayList			m_ToatlePagesNodeList	= new ArrayList();//共计页数节点列表
		/// <summary>
		/// A 1x1 bitmap used only to obtain a device context for creating the Metafile. Page
		/// drawing goes to m_PageImage.
		/// </summary>
		private Bitmap				m_RefImage				= null;	//参考设备
		private Graphics			m_RefGraphics			= null;	//参考设备绘图对象
		private IntPtr				m_PageIntPtr			= IntPtr.Zero;//参考设备句柄
		private Metafile			m_Metafile				= null;	//页的Metafile
		private Bitmap				m_PageImage				= null;	//页图像
		private Graphics			m_PageGraphics			= null;	//页绘图对象

		public PaperSize PageSize{get{return m_PageSize;} set{m_PageSize = value;}}
		public string PaperSource{get{return m_strPaperSource;} set{m_strPaperSource = value;}}
		public bool Landscape{get{return m_IsLandscape;} set{m_IsLandscape = value;}}
		public Margins Margin{get{return m_Margin;}}
		public int Height{get{return m_nHeight;} set{m_nHeight = value;}}
		public int PageWidth{get{return m_nPageWidth;} set{m_nPageWidth = value;}}
		public int PageHeight{get{return m_nPageHeight;} set{m_nPageHeight = value;}}
		public int PageIndex{get{return m_nPageIndex;} set{m_nPageIndex = value;}}
		public bool SuitPrint{get{return m_IsSuitPrint;} set{m_IsSuitPrint = value;}}
		public ArrayList ToatlePagesNodeList{get{return m_ToatlePagesNodeList;}}
		//属性：创建Metafile的参考设备句柄
		public IntPtr PageIntPtr{
			get{
				// The handle is taken once and kept until ClearGraphics releases it. The issuing
				// Graphics cannot be drawn on while its HDC is held.
				if(m_PageIntPtr == IntPtr.Zero){
					m_RefImage		= new Bitmap(1, 1);
					m_RefGraphics	= Graphics.FromImage(m_RefImage);
					m_PageIntPtr	= m_RefGraphics.GetHdc();
				}
				return m_PageIntPtr;
			}
		}
		//属性：页的Metafile，设置时按其大小创建页图像
		public Metafile Metafile{
			get{return m_Metafile;}
			set{
				// Close disposes the previous metafile, page image and graphics first, so
				// assigning a new Metafile discards whatever was drawn on the old page.
				Close();
				m_Metafile	= value;
				// The page bitmap has the same pixel size as the metafile, and all drawing goes
				// onto this bitmap.
				if(value != null) m_PageImage = new Bitmap(value.Width, value.Height);
			}
		}
		//属性：页图像（预览和打印时绘制）
		public Image PageImage{get{return m_PageImage;}}
		//属性：页绘图对象
		public Graphics PageGraphics{
			get{
				// Created lazily. Returns null while no Metafile has been assigned, because there
				// is no bitmap to draw on.
				if(m_PageGraphics == null && m_PageImage != null) m_PageGraphics = Graphics.FromImage(m_PageImage);
				return m_PageGraphics;
			}
		}
		//○功能： 释放绘图对象，保留页图像
		public void ClearGraphics(){
			if(m_PageGraphics != null) m_PageGraphics.Dispose();
			m_PageGraphics = null;
			if(m_RefGraphics != null){
				// The HDC must be released before the Graphics that issued it is disposed.
				m_RefGraphics.ReleaseHdc(m_PageIntPtr);
				m_RefGraphics.Dispose();
				m_RefImage.Dispose();
			}
			m_RefGraphics	= null;
			m_RefImage		= null;
			m_PageIntPtr	= IntPtr.Zero;
		}
		//○功能： 释放页的全部资源
		public void Close(){
			ClearGraphics();
			// ClearGraphics runs first so the Graphics bound to m_PageImage is gone before the
			// bitmap itself is disposed.
			if(m_Metafile != null) m_Metafile.Dispose();
			if(m_PageImage != null) m_PageImage.Dispose();
			m_Metafile	= null;
			m_PageImage	= null;
		}
	}
}
