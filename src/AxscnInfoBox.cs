/*
 * Exposes a COM control to Windows Forms through AxHost, forwarding calls to its interface once
 * attached. AxHost calls AttachInterfaces to cast the created control into ocx, then CreateSink to
 * register the multicaster as its event sink, and DetachSink to disconnect that sink. The getters
 * depend on that order, because ocx stays null until AttachInterfaces runs.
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
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{b181c7dc-2593-4e69-9a5e-fa944494332e}")]
	public class AxscnInfoBox : AxHost
	{	
		/// <summary>
		/// Null until AttachInterfaces casts successfully; a failed cast is swallowed, leaving it
		/// null for every getter.
		/// </summary>
		private obreMex._scnInfoBox ocx = null;

		private AxscnInfoBoxEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;

		#region Constructor
        
		public AxscnInfoBox()
			: base("b181c7dc-2593-4e69-9a5e-fa944494332e")
		{
		}

		#endregion
        
		#region Methods
		/// <summary>
		/// Each get_ method reads a property of the attached control, while BottomHeight calls a
		/// method on it instead.
		/// </summary>
		public virtual obreMex.BackStyleEnum get_BackStyle()
		{
			// A null ocx means the control is not created yet or its cast failed, so the call
			// fails with AxHost's invalid-state exception naming this method.
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_BackStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				return this.ocx.BackStyle;
			}
		}

		public virtual int BottomHeight()
		{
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

		public virtual string get_Info()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Info", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			else
			{
				return this.ocx.Info;
			}
		}

		protected override void CreateSink() 
		{
			try 
			{
				this.eventMulticaster = new AxscnInfoBoxEventMulticaster(this);
				// The sink is built before connecting; any exception from connecting is swallowed,
				// leaving cookie unset.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(obreMex.__scnInfoBox));
			}
			catch (Exception) 
			{
			}
		}

		protected override void DetachSink() 
		{
			try 
			{
				// With no cookie from CreateSink this throws NullReferenceException, which the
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
				this.ocx = (obreMex._scnInfoBox) this.GetOcx();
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
	/// Provides the default event-handling plumbing for the scnInfoBox ActiveX control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxscnInfoBoxEventMulticaster : obreMex.__scnInfoBox
	{
		private AxscnInfoBox parent;

		public AxscnInfoBoxEventMulticaster(AxscnInfoBox parent) 
		{
			this.parent = parent;
		}
	}
}
