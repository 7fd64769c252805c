/*
 * Dialog that records whether the user confirmed a profile save. OK, or Enter in the text box,
 * sets the saved flag and closes the form. Cancel or Escape closes it without setting the flag.
 * The caller reads IsSaved after the form closes; the flag starts false in the constructor, so
 * closing by any other means reports not saved.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace std
{
	[NativeCppClass]
	internal struct PassThroughRef
	{
		[SpecialName]
		public unsafe static void CopyEmpty(PassThroughRef* A_0, PassThroughRef* A_1)
		{
		}
	}
}

namespace licenses
{
	public partial class ProfileSaveAs : Form
	{
		/// <summary>
		/// If InitializeComponent or Init throws, initialized stays false and the finally disposes
		/// the form before the exception propagates, which releases the controls already created.
		/// </summary>
		public unsafe ProfileSaveAs(CLicenseProfile* pProfile)
		{
			this.m_AllowEvents = false;
			this.m_saved = false;
			bool initialized = false;
			try
			{
				this.m_pProfile = pProfile;
				this.InitializeComponent();
				this.Init();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.textBoxProfilePath = new TextBox();
			this.labelProfileName = new Label();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			base.SuspendLayout();
			this.textBoxProfilePath.Location = new Point(140, 12);
			this.textBoxProfilePath.Name = "textBoxProfilePath";
			this.textBoxProfilePath.Size = new Size(276, 20);
			this.textBoxProfilePath.TabIndex = 1;
			this.textBoxProfilePath.KeyDown += this.textBoxProfilePath_KeyDown;
			this.labelProfileName.AutoSize = true;
			this.labelProfileName.Location = new Point(12, 15);
			this.labelProfileName.Name = "labelProfileName";
			this.labelProfileName.Size = new Size(70, 13);
			this.labelProfileName.TabIndex = 4;
			this.labelProfileName.Text = "Profile Name:";
			this.buttonOK.Location = new Point(260, 44);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonCancel.Location = new Point(341, 44);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += this.buttonCancel_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(428, 79);
			base.Controls.Add(this.buttonOK);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.textBoxProfilePath);
			base.Controls.Add(this.labelProfileName);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ProfileSaveAs";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Save Profile As";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsSaved()
		{
			return this.m_saved;
		}

		private void Save()
		{
			this.m_saved = true;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.Save();
			base.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void textBoxProfilePath_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.Save();
				base.Close();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		/// <summary>
		/// The base disposal runs even if disposing the components throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private TextBox textBoxProfilePath;

		private Label labelProfileName;

		private Button buttonOK;

		private Button buttonCancel;

		private Container components;

		private unsafe CLicenseProfile* m_pProfile;

		private bool m_AllowEvents;

		private bool m_saved;
	}
}
