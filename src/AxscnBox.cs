/*
 * Wraps a COM control for Windows Forms through AxHost. AxHost calls AttachInterfaces to fetch the
 * control's interface into ocx, then CreateSink to connect an event sink through a connection
 * point, and DetachSink to disconnect it. Each forwarding method checks ocx first, so calls work
 * only after attachment.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxobreMex
{
	/// <summary>
	/// Represents an ActiveX control that must be hosted in a control container such as Internet Explorer or Visual Basic 6.0.
	/// </summary>
	[AxHost.ClsidAttribute("{82c7b846-92b4-497d-923a-9f446e318049}")]
	[DesignTimeVisible(true)]
	public class AxscnBox : AxHost
	{	
		/// <summary>
		/// Stays null until AttachInterfaces succeeds; a failed cast is swallowed there and leaves
		/// it null, so every forwarding method throws.
		/// </summary>
		private obreMex._scnBox ocx = null;

		private AxscnBoxEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;
        
		#region Constructor
        
		public AxscnBox()
			: base("82c7b846-92b4-497d-923a-9f446e318049")
		{
		}

		#endregion
        
		#region Methods
		public virtual int BottomHeight()
		{
			// Null means the control is not yet created or attaching failed, so AxHost's
			// invalid-state exception names this method.
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BottomHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				return this.ocx.BottomHeight();
			}
		}

		public virtual obreMex.BoxStyleEnum get_Style()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Style", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				return this.ocx.Style;
			}
		}

		public virtual string get_Caption()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Caption", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				return this.ocx.Caption;
			}
		}

		protected override void CreateSink() 
		{
			try 
			{
				this.eventMulticaster = new AxscnBoxEventMulticaster(this);
				// The multicaster is assigned before the cookie, so if connecting throws, the
				// exception is swallowed with the sink set and cookie left null.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(obreMex.__scnBox));
			}
			catch (Exception) 
			{
			}
		}

		protected override void DetachSink() 
		{
			try 
			{
				// If CreateSink never set cookie, this raises NullReferenceException, which the
				// catch absorbs.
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
				this.ocx = (obreMex._scnBox) this.GetOcx();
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
	/// Provides the default event-handling plumbing for the scnBox ActiveX control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxscnBoxEventMulticaster : obreMex.__scnBox
	{
		private AxscnBox parent;

		public AxscnBoxEventMulticaster(AxscnBox parent) 
		{
			this.parent = parent;
		}
	}
}
