/*
 * Searches book titles in an OLE DB database and shows the matches in a grid. The constructor
 * hooks Page_Init and Page_Load, and Page_Init runs InitializeComponent. That method builds the
 * connection, the four commands, the adapter that holds them and an empty DataSet. No query runs
 * until Button1 raises Click. Button1_Click then sets the connection string and SQL, fills
 * DataSet1, binds it to DataGrid1 and reports the row count in Label1. Each control and data
 * object lives in a private field reached through a synchronized property.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace biblio
{
	public class WebForm1 : System.Web.UI.Page
	{
		private object designerPlaceholderDeclaration;

		/// <summary>
		/// Hooking the lifecycle events here means InitializeComponent has built the data objects
		/// before Load or a postback event such as Button1's Click runs.
		/// </summary>
		public WebForm1()
		{
			Init += new EventHandler(Page_Init);
			Load += new EventHandler(Page_Load);
		}

		#region Web Controls
		protected virtual DataGrid DataGrid1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _DataGrid1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_DataGrid1 != null)
				{
				}
				_DataGrid1 = value;
				if (_DataGrid1 != null)
				{
				}
			}
		}

		protected virtual OleDbConnection OleDbConnection1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _OleDbConnection1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_OleDbConnection1 != null)
				{
				}
				_OleDbConnection1 = value;
				if (_OleDbConnection1 != null)
				{
				}
			}
		}

		protected virtual OleDbCommand OleDbSelectCommand1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _OleDbSelectCommand1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_OleDbSelectCommand1 != null)
				{
				}
				_OleDbSelectCommand1 = value;
				if (_OleDbSelectCommand1 != null)
				{
				}
			}
		}

		protected virtual OleDbCommand OleDbInsertCommand1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _OleDbInsertCommand1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_OleDbInsertCommand1 != null)
				{
				}
				_OleDbInsertCommand1 = value;
				if (_OleDbInsertCommand1 != null)
				{
				}
			}
		}

		protected virtual OleDbCommand OleDbUpdateCommand1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _OleDbUpdateCommand1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_OleDbUpdateCommand1 != null)
				{
				}
				_OleDbUpdateCommand1 = value;
				if (_OleDbUpdateCommand1 != null)
				{
				}
			}
		}

		protected virtual OleDbCommand OleDbDeleteCommand1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _OleDbDeleteCommand1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_OleDbDeleteCommand1 != null)
				{
				}
				_OleDbDeleteCommand1 = value;
				if (_OleDbDeleteCommand1 != null)
				{
				}
			}
		}

		protected virtual OleDbDataAdapter OleDbDataAdapter1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _OleDbDataAdapter1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_OleDbDataAdapter1 != null)
				{
				}
				_OleDbDataAdapter1 = value;
				if (_OleDbDataAdapter1 != null)
				{
				}
			}
		}

		protected virtual DataSet DataSet1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _DataSet1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_DataSet1 != null)
				{
				}
				_DataSet1 = value;
				if (_DataSet1 != null)
				{
				}
			}
		}

		protected virtual TextBox TextBox1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _TextBox1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_TextBox1 != null)
				{
				}
				_TextBox1 = value;
				if (_TextBox1 != null)
				{
				}
			}
		}

		/// <summary>
		/// This is the only setter that does more than store the value. It detaches Button1_Click
		/// from the old button and attaches it to the new one, so replacing the button never leaves
		/// the handler on both.
		/// </summary>
		protected virtual Button Button1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _Button1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_Button1 != null) _Button1.Click -= new EventHandler(Button1_Click);
				_Button1 = value;
				if (_Button1 != null) _Button1.Click += new EventHandler(Button1_Click);
			}
		}

		protected virtual RequiredFieldValidator RequiredFieldValidator1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _RequiredFieldValidator1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_RequiredFieldValidator1 != null)
				{
				}
				_RequiredFieldValidator1 = value;
				if (_RequiredFieldValidator1 != null)
				{
				}
			}
		}

		protected virtual Label Label1
		{
			[System.Diagnostics.DebuggerStepThrough()] get
			{
				return _Label1;
			}
			[System.Diagnostics.DebuggerStepThrough()] [MethodImpl(MethodImplOptions.Synchronized)] set
			{
				if (_Label1 != null)
				{
				}
				_Label1 = value;
				if (_Label1 != null)
				{
				}
			}
		}

		/// <summary>
		/// The attribute ties each backing field to its property. Assign through the property:
		/// writing _Button1 directly would skip the Click wiring.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughProperty("DataGrid1")]
		private DataGrid _DataGrid1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OleDbConnection1")]
		private OleDbConnection _OleDbConnection1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OleDbSelectCommand1")]
		private OleDbCommand _OleDbSelectCommand1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OleDbInsertCommand1")]
		private OleDbCommand _OleDbInsertCommand1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OleDbUpdateCommand1")]
		private OleDbCommand _OleDbUpdateCommand1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OleDbDeleteCommand1")]
		private OleDbCommand _OleDbDeleteCommand1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OleDbDataAdapter1")]
		private OleDbDataAdapter _OleDbDataAdapter1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("DataSet1")]
		private DataSet _DataSet1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private Button _Button1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("RequiredFieldValidator1")]
		private RequiredFieldValidator _RequiredFieldValidator1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private Label _Label1;
		#endregion Web Controls

		#region Web Form Designer generated code
		/// <summary>
		/// Required by the ASP.NET Web Form Designer.
		/// </summary>
		private void Page_Init(Object sender, EventArgs e)
		{
			// OleDbDataAdapter1, its commands and DataSet1 are null until this call, so it must
			// run before Button1_Click.
			InitializeComponent();
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()] private void InitializeComponent()
		{
			this.OleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.OleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
			this.DataSet1 = new System.Data.DataSet();
			((System.ComponentModel.ISupportInitialize)this.DataSet1).BeginInit();
			//
			//OleDbDataAdapter1
			//
			this.OleDbDataAdapter1.DeleteCommand = this.OleDbDeleteCommand1;
			this.OleDbDataAdapter1.InsertCommand = this.OleDbInsertCommand1;
			this.OleDbDataAdapter1.SelectCommand = this.OleDbSelectCommand1;
			this.OleDbDataAdapter1.UpdateCommand = this.OleDbUpdateCommand1;
			//
			//DataSet1
			//
			this.DataSet1.DataSetName = "NewDataSet";
			this.DataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			((System.ComponentModel.ISupportInitialize)this.DataSet1).EndInit();

		}

		/// <summary>
		/// Left empty because all data work happens on Button1's Click, so a first request binds no
		/// rows.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			
		}
		#endregion Web Form Designer generated code

		#region Event Handlers
		private void Button1_Click(object sender, System.EventArgs e)
		{
// The connection string is set on every click and must be in place before Open. It names an OLE DB
// provider and a database file.
OleDbConnection1.ConnectionString = "Provider=Microsoft.Jet.oledb.4.0; Data Source=C:\\Inetpub\\wwwroot\\biblio\\db\\biblio.mdb";
            OleDbConnection1.Open();
            // The ? is a positional placeholder. OLE DB matches parameters by order, not by name,
            // so "Title" on the next line is only a label and this single parameter fills the only
            // ?.
            OleDbDataAdapter1.SelectCommand.CommandText = "Select ISBN,Title from Titles where title like ?";
            // Wrapping the text in % lets LIKE match it anywhere in a title. For the input "war"
            // the value is "%war%", which matches "War and Peace" and "Cold War Era". An empty box
            // gives "%%", which matches every title.
            OleDbDataAdapter1.SelectCommand.Parameters.Add("Title", OleDbType.VarWChar).Value = "%" + TextBox1.Text + "%";
            OleDbDataAdapter1.SelectCommand.Connection = OleDbConnection1;
            try
            {
                // The connection is already open, so Fill uses it and leaves it open. That is why
                // the finally block closes it, even if Fill throws.
                OleDbDataAdapter1.Fill(DataSet1);
            }
            finally
            {
                OleDbConnection1.Close();
            }
            // With no DataMember set, the grid shows the DataSet's first table, which is the one
            // Fill just created.
            DataGrid1.DataSource = DataSet1;
            DataGrid1.DataBind();
            // A successful Fill creates Tables[0] even when nothing matches. So this line prints
            // "Total 0 record(s) found" for no matches, or "Total 3 record(s) found" for three.
            Label1.Text = "Total " + DataSet1.Tables[0].Rows.Count + " record(s) found";
		}

		#endregion Event Handlers
	}
}
