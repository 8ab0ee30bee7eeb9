/*
 * Application class for the site. It only creates an empty component container and leaves every
 * application and session handler empty, so those events get the framework's default behavior.
 */
using System;
using System.ComponentModel;
using System.Web;

namespace biblio
{
	public class Global : System.Web.HttpApplication
	{
		public Global()
		{
			// Builds the components container so it exists before any handler runs.
			InitializeComponent();

		}

		public void Application_Start(Object sender, EventArgs e)
		{

		}

		public void Session_Start(Object sender, EventArgs e)
		{

		}

		public void Application_BeginRequest(Object sender, EventArgs e)
		{

		}

		public void Application_AuthenticateRequest(Object sender, EventArgs e)
		{

		}

		public void Application_Error(Object sender, EventArgs e)
		{

		}

		public void Session_End(Object sender, EventArgs e)
		{

		}

		public void Application_End(Object sender, EventArgs e)
		{

		}

		#region Web Form Designer generated code
		//Required by the Web Form Designer
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion


	}
}
