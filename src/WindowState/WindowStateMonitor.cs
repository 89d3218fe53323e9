namespace WindowState
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	/// <summary>
	/// WindowStateMonitor
	/// </summary>
	public class WindowStateMonitor : ISupportInitialize
	{
		/// <summary>
		/// Minimized
		/// </summary>
		public event EventHandler Minimized;
		/// <summary>
		/// Normalized
		/// </summary>
		public event EventHandler Normalized;
		/// <summary>
		/// Maximized
		/// </summary>
		public event EventHandler Maximized;
		/// <summary>
		/// Restored
		/// </summary>
		public event EventHandler Restored;

		/// <summary>
		/// name
		/// </summary>
		protected String name;
		/// <summary>
		/// tag
		/// </summary>
		protected object tag;
		/// <summary>
		/// WeakReference
		/// </summary>
		protected WeakReference form;
		/// <summary>
		/// WindowState
		/// </summary>
		protected FormWindowState windowState;
		/// <summary>
		/// Hooked
		/// </summary>
		protected bool hooked;

		/// <summary>
		/// Form
		/// </summary>
		public Form Form
		{
			get
			{
				return form == null ? null : (Form)form.Target;
			}
			set
			{
				// A hooked monitor moves its layout handler to the new form, with its state as baseline.
				if (this.hooked && this.Form != null)
				{
					this.Form.Layout -= new LayoutEventHandler(OnLayout);
				}
				form = new WeakReference(value);
				if (this.hooked && value != null)
				{
					this.Hook();
				}
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public String Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Tag
		/// </summary>
		public object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		/// <summary>
		/// Create Instance Of WindowStateMonitor
		/// </summary>
		public WindowStateMonitor()
		{
		}

		/// <summary>
		/// Create Instance Of WindowStateMonitor
		/// </summary>
		public WindowStateMonitor(Form form)
		{
			this.form = new WeakReference(form);
			this.Hook();
		}

		#region Interface ISupportInitialize Members

		/// <summary>
		/// BeginInit
		/// </summary>
		public void BeginInit()
		{
		}

		/// <summary>
		/// EndInit
		/// </summary>
		public void EndInit()
		{
			// Hook only runs when a Form is set and the monitor is not hooked yet. Hook itself
			// does not check this, so a second call subscribes OnLayout twice and every event
			// fires twice.
			if (this.form != null)
			{
				if (!this.hooked)
				{
					this.Hook();
				}
			}
		}

		#endregion

		/// <summary>
		/// Hook
		/// </summary>
		public void Hook()
		{
			// Records the current state as the baseline, so later events fire only on a real
			// change from it.
			this.windowState = ((Form)this.form.Target).WindowState;
			((Form)this.form.Target).Layout += new LayoutEventHandler(OnLayout);
			this.hooked = true;
		}

		/// <summary>
		/// OnLayout
		/// </summary>
		private void OnLayout(Object sender, LayoutEventArgs e)
		{
			// Layout fires for many reasons, such as resizing and child layout. Only a change of
			// WindowState gets past this check.
			if (((Form)this.form.Target).WindowState != this.windowState)
			{
				switch (((Form)this.form.Target).WindowState)
				{
					case FormWindowState.Maximized:
						if (this.Maximized != null)
						{
							this.Maximized(this, EventArgs.Empty);
						}
						// Restored follows Maximized only when the window was minimized before. A
						// Minimized-to-Maximized change therefore raises both events, Maximized
						// first.
						if (this.windowState == FormWindowState.Minimized)
						{
							if (this.Restored != null)
							{
								this.Restored(this, EventArgs.Empty);
							}
						}
						break;
					case FormWindowState.Minimized:
						if (this.Minimized != null)
						{
							this.Minimized(this, EventArgs.Empty);
						}
						break;
					case FormWindowState.Normal:
						if (this.Normalized != null)
						{
							this.Normalized(this, EventArgs.Empty);
						}
						if (this.windowState == FormWindowState.Minimized)
						{
							if (this.Restored != null)
							{
								this.Restored(this, EventArgs.Empty);
							}
						}
						break;
				}
				// The baseline is updated only after the handlers run, so the Restored checks
				// above still see the previous state.
				this.windowState = ((Form)this.form.Target).WindowState;
			}
		}
	}
}
