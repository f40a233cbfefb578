/*
 * A WinForms user control that collects MySQL connection settings (host, port, user, password,
 * character set and database) and turns them into a connection string through
 * Cylatra.Database.Static.MysqlConn. The list button connects to information_schema, runs SHOW
 * DATABASES and fills the drop-down. A fetch that returns rows sets MysqlIsConnected, which the
 * create-database button requires. The link-test button opens the chosen database and sets
 * IsConnected, which ValidateInput requires. The database name comes from the text box when direct
 * input is ticked and from the drop-down selection otherwise, and LinkStr, ToXmlElement and
 * ValidateInput each repeat that choice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Cylatra.Database;
using System.Windows.Forms;

namespace LpDatabase.DatabaseUI
{
	/// <summary>
	/// MySQL数据库连接配置控件
	/// </summary>
	public class MySql : System.Windows.Forms.UserControl,DBConfig
	{
		private System.Windows.Forms.Button btnCreateNewMysql;  //选择数据库时，创建数据库。
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button btnTestMysqlLinkToDatabase;
		private System.Windows.Forms.Label lblSelectMysqlDatabase;
		private System.Windows.Forms.Button btnMysqlTestConnect;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;		
		private System.Windows.Forms.Label labeldatabaseEncoding;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox mysqlPort;
		public System.Windows.Forms.ComboBox cbxMysqldatabaseList;
		public CheckBox ckMysqlDirectInput;
		public System.Windows.Forms.ComboBox cbxDataBaseEncoding;
		public System.Windows.Forms.TextBox mysqlPassword;
		public System.Windows.Forms.TextBox mysqlHost;
		public System.Windows.Forms.TextBox mysqlUser;
		public System.Windows.Forms.Panel panelMysqlDatabaseName;
		public System.Windows.Forms.TextBox txtMysqlDatabaseName;


		/// <summary>
		/// Set to true only after a list fetch that returned at least one row, and never set back
		/// to false in this class.
		/// </summary>
		private bool MysqlIsConnected = false;
		/// <summary>
		/// Cleared at the start of every link test and set again only when that test opens the
		/// connection.
		/// </summary>
		public  bool IsConnected=false;
		/// <summary>
		/// component which can hold other component , and auto dispose them.
		/// container 是持有其他部件，并自动释放其他部件的部件。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 初始化类
		/// </summary>
		public MySql()
		{
			//
			// Windows Form 设计器支持所必需的
			//
			InitializeComponent();
			cbxDataBaseEncoding.SelectedIndex=0;
		}
		/// <summary>
		/// 设置字符集
		/// </summary>
		public void SetCharSet(string encodeing)
		{
			// On this drop-down-list combo, setting Text selects the matching item, and disabling
			// the combo keeps the user from changing it afterwards.
			cbxDataBaseEncoding.Text=encodeing;
			cbxDataBaseEncoding.Enabled=false;
		}
		#region Sql Event

		private void btnMysqlTestConnect_Click(object sender, System.EventArgs e)
		{
			if(mysqlHost.Text.Length==0||mysqlUser.Text.Length==0)
			{
				MessageBox.Show("数据库服务器和用户名不得为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			btnMysqlTestConnect.Cursor=Cursors.WaitCursor;//等待光标
			btnMysqlTestConnect.Enabled=false;
			// Connects to information_schema, so the database list can be fetched before any
			// database is chosen.
			string scon=Cylatra.Database.Static.MysqlConn(mysqlHost.Text,mysqlUser.Text,mysqlPassword.Text,"information_schema",cbxDataBaseEncoding.Text,mysqlPort.Text);
			Cylatra.Database.MySql MysqlDbOperator = null;
			try 
			{
				MysqlDbOperator = new Cylatra.Database.MySql(scon);
				MysqlDbOperator.Open();
				if(MysqlDbOperator.Connection.State == ConnectionState.Open)
				{

					// Each row's first value is a database name, and information_schema is left
					// out of the list.
					DataTable DbNames=MysqlDbOperator.GetDataTable("SHOW DATABASES");
					// When no rows come back, the old list stays, no message is shown and
					// MysqlIsConnected keeps its value.
					if (DbNames.Rows.Count>0)
					{
						cbxMysqldatabaseList.Items.Clear();					
						for(int i=0;i<DbNames.Rows.Count;i++)
						{
							String dbName =DbNames.Rows[i].ItemArray[0].ToString();
							if (dbName != "information_schema")
							cbxMysqldatabaseList.Items.Add(dbName);
						}
						MysqlIsConnected=true;
						MessageBox.Show("成功连接到Mysql数据库,请选择", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);	
					}
					DbNames.Clear();
				}
				else
				{
					cbxMysqldatabaseList.Items.Clear();
					MessageBox.Show("没能打开与数据库的连接，请检查配置或直接填写数据库", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);	
				}				
			}
			catch(Exception ee)
			{
				MessageBox.Show("连接到数据库服务器发生以下错误: " + ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}			
			finally
			{
				// Runs after both success and exception, so the operator is always closed when it
				// was created.
				if (MysqlDbOperator != null) MysqlDbOperator.Close();
			}
			
			// Placed after the try block, so the button is restored on the error path too.
			btnMysqlTestConnect.Cursor=Cursors.Arrow;
			btnMysqlTestConnect.Enabled=true;
		}
		#endregion
		
		/// <summary>
		/// The name panel and the drop-down sit in overlapping places, so exactly one of them is
		/// shown at a time.
		/// </summary>
		private void ckMysqlDirectInput_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ckMysqlDirectInput.Checked)
			{
				panelMysqlDatabaseName.Visible=true;
				lblSelectMysqlDatabase.Visible=false;
				cbxMysqldatabaseList.Visible=false;
			}
			else
			{
				panelMysqlDatabaseName.Visible=false;
				lblSelectMysqlDatabase.Visible=true;
				cbxMysqldatabaseList.Visible=true;
			}
		}

		#region 公开类方式

		/// <summary>
		/// 验证当前设置是否合法
		/// </summary>
		public bool ValidateInput()
		{
			// The checks run in order and only the first failure is reported; for example, an
			// empty host together with no database shows only the host message.
			bool result=true;
			string database="";
			if(ckMysqlDirectInput.Checked)
			{
				database=txtMysqlDatabaseName.Text;
			}
			else if(cbxMysqldatabaseList.SelectedIndex>-1)
			{
				database=cbxMysqldatabaseList.SelectedItem.ToString();
			}			
			if(mysqlHost.Text.Length==0||mysqlUser.Text=="")
			{
				result=false;
				MessageBox.Show("MYSQL服务器或用户名为空，请填写！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else if(cbxDataBaseEncoding.SelectedIndex==-1)
			{
				result=false;
				MessageBox.Show("您没有选择数据库编码，请选择！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else if(database=="")
			{
				result=false;
				MessageBox.Show("您没有选择或填写数据库！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else if(!IsConnected)
			{
				result=false;
				MessageBox.Show("请先确认数据库是否连接成功！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			return result;
		}
		private void btnTestMysqlLinkToDatabase_Click(object sender, System.EventArgs e)
		{
			if(mysqlHost.Text.Length==0||mysqlUser.Text.Length==0)
			{
				MessageBox.Show("数据库服务器和用户名不得为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			string database="";
			if(ckMysqlDirectInput.Checked)
			{
				database=txtMysqlDatabaseName.Text;
			}
			else if(cbxMysqldatabaseList.SelectedIndex>-1)
			{
				database=cbxMysqldatabaseList.SelectedItem.ToString();
			}
			if(database=="")
			{
				MessageBox.Show("您没有选择或填写数据库！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			btnTestMysqlLinkToDatabase.Enabled=false;		
			// Only a test that opens the connection counts; a failed one clears an earlier success.
			IsConnected=false;
			// Falls back to "GBK" when no encoding is selected, while LinkStr passes the combo's
			// Text unchanged.
			string encoding=cbxDataBaseEncoding.SelectedIndex>-1?cbxDataBaseEncoding.SelectedItem.ToString():"GBK";
			string myParam=Cylatra.Database.Static.MysqlConn(mysqlHost.Text,mysqlUser.Text,mysqlPassword.Text,database,encoding,mysqlPort.Text);
			
			try 
			{
				Cylatra.Database.MySql mydbOperator = new Cylatra.Database.MySql(myParam);
				mydbOperator.Open();
				// The connection is closed only on this path; when the state is not Open,
				// IsConnected stays false.
				if(mydbOperator.Connection.State == ConnectionState.Open)
				{
					
					IsConnected=true;
					MessageBox.Show("成功连接到"+database+"数据库","成功",MessageBoxButtons.OK,MessageBoxIcon.Information);
					mydbOperator.Close();
				}
				else
				{
					MessageBox.Show("数据库连接未能打开，请检查配置","错误",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}				
			}
			catch(Exception ee)
			{
				MessageBox.Show("连接到数据库"+database+"时发生以下错误: " + ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Re-enables the button here because the return skips the re-enable at the end of
				// the method.
				btnTestMysqlLinkToDatabase.Enabled=true;
				return;
			}
			btnTestMysqlLinkToDatabase.Enabled=true;
		}
		
		/// <summary>
		/// 获取连接字符串
		/// </summary>
		public string LinkStr
		{
			// Builds a fresh string on every read from the current control values, with no
			// validation; with no selection the database and encoding parts are empty.
			get
			{
				string database="";
				if(ckMysqlDirectInput.Checked)
				{
					database=txtMysqlDatabaseName.Text;
				}
				else if(cbxMysqldatabaseList.SelectedIndex>-1)
				{
					database=cbxMysqldatabaseList.SelectedItem.ToString();
				}	
				return Cylatra.Database.Static.MysqlConn(mysqlHost.Text,mysqlUser.Text,mysqlPassword.Text,database,cbxDataBaseEncoding.Text,mysqlPort.Text);
			}
		}

		/// <summary>
		/// 把配置打包成XmlElement的形式
		/// </summary>
		public System.Xml.XmlElement ToXmlElement()
		{
			string database="";
			if(ckMysqlDirectInput.Checked)
			{
				database=txtMysqlDatabaseName.Text;
			}
			else if(cbxMysqldatabaseList.SelectedIndex>-1)
			{
				database=cbxMysqldatabaseList.SelectedItem.ToString();
			}

			//构造XML文档头
			System.Xml.XmlDocument XmlDoc=new System.Xml.XmlDocument();
			System.Xml.XmlDeclaration decl=XmlDoc.CreateXmlDeclaration("1.0","utf-8",null);
			XmlDoc.AppendChild(decl);

			// The element is appended as the root of its own new document, so a caller adding it
			// to another XmlDocument has to import it first.
			System.Xml.XmlElement myService=XmlDoc.CreateElement("MySql");
			XmlDoc.AppendChild(myService);
			myService.SetAttribute("Host",mysqlHost.Text);                
			myService.SetAttribute("Port",mysqlPort.Text);
			myService.SetAttribute("User",mysqlUser.Text);
			myService.SetAttribute("Password",mysqlPassword.Text);
			myService.SetAttribute("Encoding",cbxDataBaseEncoding.Text);
			// Produces <MySql Host Port User Password Encoding Database/>, the same attribute
			// names that LoadXmlElement reads back.
			myService.SetAttribute("Database",database);

			return myService;
		}

		/// <summary>
		/// 从Xml元素中加载配置
		/// </summary>
		public void LoadXmlElement(System.Xml.XmlElement element)
		{
			try
			{
				// Read first, so a missing Database attribute (null from the indexer) throws
				// before any field changes, while a later missing attribute leaves the earlier
				// fields already set, and every exception is swallowed.
				string database=element.Attributes["Database"].Value;
				//从元素中加载数据库连接串等配置
				mysqlHost.Text=element.Attributes["Host"].Value;
				mysqlPort.Text=element.Attributes["Port"].Value;
				mysqlUser.Text=element.Attributes["User"].Value;
				mysqlPassword.Text=element.Attributes["Password"].Value;
				cbxDataBaseEncoding.Text=element.Attributes["Encoding"].Value;
			
				// Switches to direct input, since the drop-down holds nothing until a fetch. The
				// visibility lines that follow repeat what CheckedChanged does, because that event
				// does not fire when the box was already ticked.
				ckMysqlDirectInput.Checked=true;
				panelMysqlDatabaseName.Visible=true;
				lblSelectMysqlDatabase.Visible=false;
				cbxMysqldatabaseList.Visible=false;
				txtMysqlDatabaseName.Text=database;
			}
			catch(Exception)
			{}
		}
		#endregion

		/// <summary>
		/// Works only after a list fetch has set MysqlIsConnected, and stops at once when
		/// GetMysqlConnStr refuses the settings. Otherwise GetMysqlConnStr disables the fetch button
		/// and shows the wait cursor, so every path below re-enables it.
		/// </summary>
		private void btnCreateNewMysql_Click(object sender, System.EventArgs e)
		{
			//创建新Mysql数据库
			string connStr =GetMysqlConnStr();
			if (connStr == "") return;
			// Restores the button GetMysqlConnStr disabled, since this path skips the restore
			// below.
			if (!MysqlIsConnected)
			{
				MessageBox.Show("请先获取数据库列表,获取成功后再使用此功能","注意",MessageBoxButtons.OK,MessageBoxIcon.Information);
				btnMysqlTestConnect.Cursor=Cursors.Arrow;
				btnMysqlTestConnect.Enabled=true;
			}
			else
			{
				//弹出一个创建新数据库的窗口;
				NewDatabase frmNew=new NewDatabase();
				frmNew.StartPosition=FormStartPosition.CenterParent;
				// A cancelled dialog skips creation but still falls through to restore the fetch
				// button.
				if(frmNew.ShowDialog()==DialogResult.OK)
				{
					string nDb=frmNew.Database;
					//创建数据库
					Cylatra.Database.MySql opr = null;
					try 
					{
						opr = new Cylatra.Database.MySql(connStr);
						opr.Open();
						if(opr.Connection.State == ConnectionState.Open)
						{
							// Each backtick is doubled so the name stays one quoted identifier,
							// and a null name becomes an empty one; for example a`b becomes
							// `a``b`.
							int n = opr.ExeSql("CREATE DATABASE `"+(nDb ?? "").Replace("`","``")+"`");
							// A positive affected-row count counts as success; the new name is
							// then put into direct input, which makes it the current database
							// without a new fetch.
							if (n>0)
							{
								this.ckMysqlDirectInput.Checked = true;
								this.txtMysqlDatabaseName.Text = nDb;
								MessageBox.Show("成功创建数据库"+nDb,"成功",MessageBoxButtons.OK,MessageBoxIcon.Information);
							}
							else
								MessageBox.Show("创建新数据库失败，请检查配置或者手工创建","错误",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
						else
						{
							// Clears the list when the open fails, so names from the earlier fetch
							// cannot be selected afterwards.
							cbxMysqldatabaseList.Items.Clear();
							MessageBox.Show("没能打开与数据库的连接，请检查配置", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);	
						}				
					}
					catch(Exception ee)
					{
						MessageBox.Show("连接到数据库服务器发生以下错误: " + ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					finally
					{
						if (opr != null) opr.Close();
					}
				}
				// Restores the fetch button that GetMysqlConnStr disabled, on both the OK path and
				// the cancel path.
				this.btnMysqlTestConnect.Cursor=Cursors.Arrow;
				btnMysqlTestConnect.Enabled=true;
			}
		}
		/// <summary>
		/// Targets information_schema like the list fetch, so the server can be reached before the
		/// new database exists.
		/// </summary>
		private  string GetMysqlConnStr()
		{
			// Returns an empty string with the fetch button left enabled; the caller then stops.
			if(mysqlHost.Text.Length==0||mysqlUser.Text.Length==0)
			{
				MessageBox.Show("数据库服务器和用户名不得为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return "";
			}
			btnMysqlTestConnect.Cursor=Cursors.WaitCursor;//等待光标
			btnMysqlTestConnect.Enabled=false;
			// Uses the same "GBK" fallback as the link test.
			string encoding=cbxDataBaseEncoding.SelectedIndex>-1?cbxDataBaseEncoding.SelectedItem.ToString():"GBK";
			return Cylatra.Database.Static.MysqlConn(mysqlHost.Text,mysqlUser.Text,mysqlPassword.Text,"information_schema",encoding,mysqlPort.Text);
		}
		///<summary>
		///清理所有正在使用的资源。
		///</summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit Dispose and not from a finalizer, and
			// the base control disposes its child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			//然后释放资源
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCreateNewMysql = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.mysqlPort = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.btnTestMysqlLinkToDatabase = new System.Windows.Forms.Button();
			this.cbxMysqldatabaseList = new System.Windows.Forms.ComboBox();
			this.lblSelectMysqlDatabase = new System.Windows.Forms.Label();
			this.ckMysqlDirectInput = new System.Windows.Forms.CheckBox();
			this.btnMysqlTestConnect = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.cbxDataBaseEncoding = new System.Windows.Forms.ComboBox();
			this.labeldatabaseEncoding = new System.Windows.Forms.Label();
			this.mysqlPassword = new System.Windows.Forms.TextBox();
			this.mysqlHost = new System.Windows.Forms.TextBox();
			this.mysqlUser = new System.Windows.Forms.TextBox();
			this.panelMysqlDatabaseName = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMysqlDatabaseName = new System.Windows.Forms.TextBox();
			this.panelMysqlDatabaseName.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCreateNewMysql
			// 
			this.btnCreateNewMysql.Location = new System.Drawing.Point(226, 98);
			this.btnCreateNewMysql.Name = "btnCreateNewMysql";
			this.btnCreateNewMysql.Size = new System.Drawing.Size(99, 23);
			this.btnCreateNewMysql.TabIndex = 65;
			this.btnCreateNewMysql.Text = "创建新数据库";
			this.btnCreateNewMysql.UseVisualStyleBackColor = true;
			this.btnCreateNewMysql.Click += new System.EventHandler(this.btnCreateNewMysql_Click);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label26.Location = new System.Drawing.Point(141, 33);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(156, 13);
			this.label26.TabIndex = 63;
			this.label26.Text = "(MySQL默认安装端口为3306)";
			// 
			// mysqlPort
			// 
			this.mysqlPort.Location = new System.Drawing.Point(94, 30);
			this.mysqlPort.MaxLength = 5;
			this.mysqlPort.Name = "mysqlPort";
			this.mysqlPort.Size = new System.Drawing.Size(42, 21);
			this.mysqlPort.TabIndex = 62;
			this.mysqlPort.Text = "3306";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label27.Location = new System.Drawing.Point(47, 32);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(43, 13);
			this.label27.TabIndex = 61;
			this.label27.Text = "端口：";
			// 
			// btnTestMysqlLinkToDatabase
			// 
			this.btnTestMysqlLinkToDatabase.Location = new System.Drawing.Point(116, 174);
			this.btnTestMysqlLinkToDatabase.Name = "btnTestMysqlLinkToDatabase";
			this.btnTestMysqlLinkToDatabase.Size = new System.Drawing.Size(108, 23);
			this.btnTestMysqlLinkToDatabase.TabIndex = 60;
			this.btnTestMysqlLinkToDatabase.Text = "测试连接数据库";
			this.btnTestMysqlLinkToDatabase.UseVisualStyleBackColor = true;
			this.btnTestMysqlLinkToDatabase.Click += new System.EventHandler(this.btnTestMysqlLinkToDatabase_Click);
			// 
			// cbxMysqldatabaseList
			// 
			this.cbxMysqldatabaseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMysqldatabaseList.FormattingEnabled = true;
			this.cbxMysqldatabaseList.Location = new System.Drawing.Point(94, 145);
			this.cbxMysqldatabaseList.Name = "cbxMysqldatabaseList";
			this.cbxMysqldatabaseList.Size = new System.Drawing.Size(122, 20);
			this.cbxMysqldatabaseList.TabIndex = 56;
			// 
			// lblSelectMysqlDatabase
			// 
			this.lblSelectMysqlDatabase.AutoSize = true;
			this.lblSelectMysqlDatabase.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblSelectMysqlDatabase.Location = new System.Drawing.Point(12, 148);
			this.lblSelectMysqlDatabase.Name = "lblSelectMysqlDatabase";
			this.lblSelectMysqlDatabase.Size = new System.Drawing.Size(79, 13);
			this.lblSelectMysqlDatabase.TabIndex = 55;
			this.lblSelectMysqlDatabase.Text = "选择数据库：";
			// 
			// ckMysqlDirectInput
			// 
			this.ckMysqlDirectInput.AutoSize = true;
			this.ckMysqlDirectInput.Location = new System.Drawing.Point(94, 123);
			this.ckMysqlDirectInput.Name = "ckMysqlDirectInput";
			this.ckMysqlDirectInput.Size = new System.Drawing.Size(120, 16);
			this.ckMysqlDirectInput.TabIndex = 57;
			this.ckMysqlDirectInput.Text = "直接填写数据库名";
			this.ckMysqlDirectInput.UseVisualStyleBackColor = true;
			this.ckMysqlDirectInput.CheckedChanged += new System.EventHandler(this.ckMysqlDirectInput_CheckedChanged);
			// 
			// btnMysqlTestConnect
			// 
			this.btnMysqlTestConnect.Location = new System.Drawing.Point(226, 142);
			this.btnMysqlTestConnect.Name = "btnMysqlTestConnect";
			this.btnMysqlTestConnect.Size = new System.Drawing.Size(99, 23);
			this.btnMysqlTestConnect.TabIndex = 59;
			this.btnMysqlTestConnect.Text = "获取数据库列表";
			this.btnMysqlTestConnect.UseVisualStyleBackColor = true;
			this.btnMysqlTestConnect.Click += new System.EventHandler(this.btnMysqlTestConnect_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label6.Location = new System.Drawing.Point(35, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 47;
			this.label6.Text = "服务器：";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label8.Location = new System.Drawing.Point(35, 56);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 13);
			this.label8.TabIndex = 48;
			this.label8.Text = "用户名：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label9.Location = new System.Drawing.Point(47, 78);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 13);
			this.label9.TabIndex = 49;
			this.label9.Text = "密码：";
			// 
			// cbxDataBaseEncoding
			// 
			this.cbxDataBaseEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDataBaseEncoding.FormattingEnabled = true;
			this.cbxDataBaseEncoding.Items.AddRange(new object[] {
            "gb2312",
            "gbk",
            "utf8",
            "unicode",
            "latin1",
            "default"});
			this.cbxDataBaseEncoding.Location = new System.Drawing.Point(94, 99);
			this.cbxDataBaseEncoding.Name = "cbxDataBaseEncoding";
			this.cbxDataBaseEncoding.Size = new System.Drawing.Size(122, 20);
			this.cbxDataBaseEncoding.TabIndex = 54;
			// 
			// labeldatabaseEncoding
			// 
			this.labeldatabaseEncoding.AutoSize = true;
			this.labeldatabaseEncoding.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labeldatabaseEncoding.Location = new System.Drawing.Point(11, 100);
			this.labeldatabaseEncoding.Name = "labeldatabaseEncoding";
			this.labeldatabaseEncoding.Size = new System.Drawing.Size(79, 13);
			this.labeldatabaseEncoding.TabIndex = 50;
			this.labeldatabaseEncoding.Text = "数据库编码：";
			// 
			// mysqlPassword
			// 
			this.mysqlPassword.Location = new System.Drawing.Point(94, 76);
			this.mysqlPassword.Name = "mysqlPassword";
			this.mysqlPassword.PasswordChar = '*';
			this.mysqlPassword.Size = new System.Drawing.Size(122, 21);
			this.mysqlPassword.TabIndex = 53;
			// 
			// mysqlHost
			// 
			this.mysqlHost.Location = new System.Drawing.Point(94, 7);
			this.mysqlHost.Name = "mysqlHost";
			this.mysqlHost.Size = new System.Drawing.Size(122, 21);
			this.mysqlHost.TabIndex = 51;
			this.mysqlHost.Text = "localhost";
			// 
			// mysqlUser
			// 
			this.mysqlUser.Location = new System.Drawing.Point(94, 53);
			this.mysqlUser.Name = "mysqlUser";
			this.mysqlUser.Size = new System.Drawing.Size(122, 21);
			this.mysqlUser.TabIndex = 52;
			this.mysqlUser.Text = "root";
			// 
			// panelMysqlDatabaseName
			// 
			this.panelMysqlDatabaseName.Controls.Add(this.label1);
			this.panelMysqlDatabaseName.Controls.Add(this.txtMysqlDatabaseName);
			this.panelMysqlDatabaseName.Location = new System.Drawing.Point(10, 141);
			this.panelMysqlDatabaseName.Name = "panelMysqlDatabaseName";
			this.panelMysqlDatabaseName.Size = new System.Drawing.Size(214, 29);
			this.panelMysqlDatabaseName.TabIndex = 58;
			this.panelMysqlDatabaseName.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "数据库名称：";
			// 
			// txtMysqlDatabaseName
			// 
			this.txtMysqlDatabaseName.Location = new System.Drawing.Point(84, 4);
			this.txtMysqlDatabaseName.Name = "txtMysqlDatabaseName";
			this.txtMysqlDatabaseName.Size = new System.Drawing.Size(122, 21);
			this.txtMysqlDatabaseName.TabIndex = 29;
			// 
			// MySql
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.btnCreateNewMysql);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.mysqlPort);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.btnTestMysqlLinkToDatabase);
			this.Controls.Add(this.cbxMysqldatabaseList);
			this.Controls.Add(this.lblSelectMysqlDatabase);
			this.Controls.Add(this.ckMysqlDirectInput);
			this.Controls.Add(this.btnMysqlTestConnect);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.cbxDataBaseEncoding);
			this.Controls.Add(this.labeldatabaseEncoding);
			this.Controls.Add(this.mysqlPassword);
			this.Controls.Add(this.mysqlHost);
			this.Controls.Add(this.mysqlUser);
			this.Controls.Add(this.panelMysqlDatabaseName);
			this.Location = new System.Drawing.Point(2, 12);
			this.Name = "MySql";
			this.Size = new System.Drawing.Size(333, 200);
			this.panelMysqlDatabaseName.ResumeLayout(false);
			this.panelMysqlDatabaseName.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
