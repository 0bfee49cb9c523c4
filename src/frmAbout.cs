/*
 * Fills the about dialog when it loads with the product version and the process's bitness, opens
 * the web page when the link is clicked, and closes when OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace MellaVio
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void lnkVelvitec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try{Process.Start("http://www.memoapp.example");}catch{}
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = String.Format("Application Version: {0}", Application.ProductVersion);
            // A pointer takes 8 bytes only in a 64-bit process, so IntPtr.Size shows which kind is
            // running.
            if(IntPtr.Size == 8)
                lblBit.Text = "64-bit";
            else
                lblBit.Text = "32-bit";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
