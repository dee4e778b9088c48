using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing.Text;
using RenveTia.Models;
using RenveTia.Common;
using RenveTia.Controls;
using static RenveTia.Common.Enums;
using System.IO.Ports;
using System.Management;
using Amazon.Runtime.Internal;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
