using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxobreMex
{
	/// <summary>
	/// Represents an ActiveX control that must be hosted in a control container such as Internet Explorer or Visual Basic 6.0.
	/// </summary>
	[AxHost.ClsidAttribute("{6018fc49-7224-4987-b540-8c465ab7e7f1}")]
	[DesignTimeVisible(true)]
	public class AxscnHeaderExam : AxHost
	{	
		private obreMex._scnHeaderExam ocx = null;

		private AxscnHeaderExamEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;
		#region Constructor
        
		/// <summary>
		/// The base GUID must match the ClsidAttribute, because AxHost instantiates the ActiveX
		/// control from it.
		/// </summary>
		public AxscnHeaderExam()
			: base("6018fc49-7224-4987-b540-8c465ab7e7f1")
		{
		}

		#endregion
        
		#region Methods

		protected override void CreateSink() 
		{
			try 
			{
				this.eventMulticaster = new AxscnHeaderExamEventMulticaster(this);
				// Errors are swallowed, so the header keeps working without events if the
				// connection point is unavailable.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(obreMex.__scnHeaderExam));
			}
			catch (Exception) 
			{
			}
		}

		protected override void DetachSink() 
		{
			try 
			{
				// A null cookie left by a failed CreateSink throws here, and that exception is
				// swallowed.
				this.cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}

		protected override void AttachInterfaces() 
		{
			try 
			{
				// A failed cast is swallowed and leaves ocx null.
				this.ocx = (obreMex._scnHeaderExam) this.GetOcx();
			}
			catch (Exception) 
			{
			}
		}

		#endregion

		#region Event Handling
		#endregion
	}

	
	/// <summary>
	/// Provides the default event-handling plumbing for the scnHeaderExam ActiveX control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxscnHeaderExamEventMulticaster : obreMex.__scnHeaderExam
	{
		private AxscnHeaderExam parent;

		public AxscnHeaderExamEventMulticaster(AxscnHeaderExam parent) 
		{
			this.parent = parent;
		}
	}
}
