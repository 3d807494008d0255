using ArtOfTest.Common;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.XamlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;

namespace Test_Studio_Project
{
    /// <summary>
    /// Holds one page object per screen of the staffing application. Each page exposes only the
    /// element the test acts on there. For the menu screens that element is the tab the test clicks
    /// next in its sequence.
    /// </summary>
    public class Pages
	{
		/// <summary>
		/// The manager is read on every page access instead of a browser being captured here, so
		/// page objects follow whichever browser is active at that moment.
		/// </summary>
		private Manager _manager;

		public Pages(Manager manager)
		{
			_manager = manager;
		}


		#region SylaZoContingentPage Class

		public SylaZoContingentPage SylaZoContingent
		{
			get
			{
				// A new page object is built on each read and bound to ActiveBrowser.Find as it
				// stands then, so a read after LaunchNewBrowser searches the new window. The URL,
				// including its recorded query values, is handed to HtmlPage, and the controls
				// below are located through the find expressions.
				return new SylaZoContingentPage("https://staffing-qa.example/jw/login_v3.cfm?CFID=73729&CFTOKEN=29893387", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class SylaZoContingentPage.
		/// </summary>
		public class SylaZoContingentPage : HtmlPage
		{
			public SylaZoContingentPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					// A fresh set of expressions is created on every read; they carry no state, so
					// nothing is shared between reads.
					return new ExpressionDefinitions();
				}
			}

			/// <summary>
			/// Each expression here must match the login form's markup; changing a name or id on
			/// the form means changing the matching string.
			/// </summary>
			public class ExpressionDefinitions
			{
                                /// <summary>
                                /// Both conditions must hold: the element is an input and its name
                                /// attribute is loginusername.
                                /// </summary>
                                public HtmlFindExpression LoginusernameText = new HtmlFindExpression(new string[]{"tagname=input","name=loginusername"});
                                public HtmlFindExpression LoginpasswordPassword = new HtmlFindExpression(new string[]{"tagname=input","name=loginpassword"});
                                /// <summary>
                                /// Matched by id and tag rather than by name, so the button's name
                                /// can change without affecting this, but its id cannot.
                                /// </summary>
                                public HtmlFindExpression SubmitSubmit = new HtmlFindExpression(new string[]{"id=submit","tagname=input"});
			}

			#endregion

			/// <summary>
			/// Resolver for Input control with tagname='input' and name='loginusername'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["LoginusernameText"]
			/// </summary>
			public HtmlInputText LoginusernameText
			{
				get
				{
					return Get<HtmlInputText>(Expressions.LoginusernameText);
				}
			}
			
			/// <summary>
			/// Resolver for Input control with tagname='input' and name='loginpassword'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["LoginpasswordPassword"]
			/// </summary>
			public HtmlInputPassword LoginpasswordPassword
			{
				get
				{
					return Get<HtmlInputPassword>(Expressions.LoginpasswordPassword);
				}
			}
			
			/// <summary>
			/// Resolver for Input control with id='submit' and tagname='input'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["SubmitSubmit"]
			/// </summary>
			public HtmlInputSubmit SubmitSubmit
			{
				get
				{
					return Get<HtmlInputSubmit>(Expressions.SubmitSubmit);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingMainMenuPage Class

		public ContingentStaffingMainMenuPage ContingentStaffingMainMenu
		{
			get
			{
				// Main menu screen reached after login. The query string holds values from the
				// recorded session; the Orders tab itself is located through the expression below.
				return new ContingentStaffingMainMenuPage("https://staffing-qa.example/jw/index2.cfm?action=loginout&totalTime=156&totalTime4=172", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingMainMenuPage.
		/// </summary>
		public class ContingentStaffingMainMenuPage : HtmlPage
		{
			public ContingentStaffingMainMenuPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                /// <summary>
                                /// The "|" chains two searches: first the element with id
                                /// cv_Tab_Orders, then the first div inside it (tagIndex counts
                                /// from zero), which is what gets clicked.
                                /// </summary>
                                public HtmlFindExpression OrdersDiv = new HtmlFindExpression(new string[]{"id=cv_Tab_Orders","|","tagIndex=div:0"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with id='cv_Tab_Orders' and tagIndex='0'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["OrdersDiv"]
			/// </summary>
			public HtmlDiv OrdersDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.OrdersDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingOrderPage Class

		public ContingentStaffingOrderPage ContingentStaffingOrder
		{
			get
			{
				return new ContingentStaffingOrderPage("https://staffing-qa.example/jw/ordermanager.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingOrderPage.
		/// </summary>
		public class ContingentStaffingOrderPage : HtmlPage
		{
			public ContingentStaffingOrderPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                /// <summary>
                                /// Matched on the div's text being exactly "Long Term" together
                                /// with the tag name. If several divs carry that text, the lookup
                                /// returns the first one found.
                                /// </summary>
                                public HtmlFindExpression LongTermDiv = new HtmlFindExpression(new string[]{"TextContent=Long Term","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Long Term' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["LongTermDiv"]
			/// </summary>
			public HtmlDiv LongTermDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.LongTermDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingTravelPage Class

		public ContingentStaffingTravelPage ContingentStaffingTravel
		{
			get
			{
				return new ContingentStaffingTravelPage("https://staffing-qa.example/jw/travel_order_manager.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingTravelPage.
		/// </summary>
		public class ContingentStaffingTravelPage : HtmlPage
		{
			public ContingentStaffingTravelPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                /// <summary>
                                /// Same pattern as the other tab lookups: text equality plus tag
                                /// name. Renaming the tab label in the application requires
                                /// changing this string.
                                /// </summary>
                                public HtmlFindExpression TravelDiv = new HtmlFindExpression(new string[]{"TextContent=Travel","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Travel' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["TravelDiv"]
			/// </summary>
			public HtmlDiv TravelDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.TravelDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingTravel0Page Class

		public ContingentStaffingTravel0Page ContingentStaffingTravel0
		{
			get
			{
				return new ContingentStaffingTravel0Page("https://staffing-qa.example/jw/travel_assignment_manager.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingTravel0Page.
		/// </summary>
		public class ContingentStaffingTravel0Page : HtmlPage
		{
			public ContingentStaffingTravel0Page(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                public HtmlFindExpression TempsDiv = new HtmlFindExpression(new string[]{"TextContent=Temps","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Temps' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["TempsDiv"]
			/// </summary>
			public HtmlDiv TempsDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.TempsDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingTempPage Class

		public ContingentStaffingTempPage ContingentStaffingTemp
		{
			get
			{
				return new ContingentStaffingTempPage("https://staffing-qa.example/jw/tempmanager.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingTempPage.
		/// </summary>
		public class ContingentStaffingTempPage : HtmlPage
		{
			public ContingentStaffingTempPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                public HtmlFindExpression SubsDiv = new HtmlFindExpression(new string[]{"TextContent=Subs","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Subs' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["SubsDiv"]
			/// </summary>
			public HtmlDiv SubsDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.SubsDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingManagePage Class

		public ContingentStaffingManagePage ContingentStaffingManage
		{
			get
			{
				// Bound to the subcontractors screen; the element it holds is the Clients tab the
				// test clicks from there.
				return new ContingentStaffingManagePage("https://staffing-qa.example/jw/subcontractors.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingManagePage.
		/// </summary>
		public class ContingentStaffingManagePage : HtmlPage
		{
			public ContingentStaffingManagePage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                public HtmlFindExpression ClientsDiv = new HtmlFindExpression(new string[]{"TextContent=Clients","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Clients' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["ClientsDiv"]
			/// </summary>
			public HtmlDiv ClientsDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.ClientsDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingClientPage Class

		public ContingentStaffingClientPage ContingentStaffingClient
		{
			get
			{
				return new ContingentStaffingClientPage("https://staffing-qa.example/jw/clientmanager.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingClientPage.
		/// </summary>
		public class ContingentStaffingClientPage : HtmlPage
		{
			public ContingentStaffingClientPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                public HtmlFindExpression ReportsDiv = new HtmlFindExpression(new string[]{"TextContent=Reports","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Reports' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["ReportsDiv"]
			/// </summary>
			public HtmlDiv ReportsDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.ReportsDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingReportsPage Class

		public ContingentStaffingReportsPage ContingentStaffingReports
		{
			get
			{
				return new ContingentStaffingReportsPage("https://staffing-qa.example/jw/reports/default.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingReportsPage.
		/// </summary>
		public class ContingentStaffingReportsPage : HtmlPage
		{
			public ContingentStaffingReportsPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                public HtmlFindExpression AccountingDiv = new HtmlFindExpression(new string[]{"TextContent=Accounting","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Accounting' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["AccountingDiv"]
			/// </summary>
			public HtmlDiv AccountingDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.AccountingDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffingPage Class

		public ContingentStaffingPage ContingentStaffing
		{
			get
			{
				// Bound to the accounting screen's URL; it holds the Admin tab the test clicks
				// there.
				return new ContingentStaffingPage("https://staffing-qa.example/jw/default_accounting.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffingPage.
		/// </summary>
		public class ContingentStaffingPage : HtmlPage
		{
			public ContingentStaffingPage(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                public HtmlFindExpression AdminDiv = new HtmlFindExpression(new string[]{"TextContent=Admin","tagname=div"});
			}

			#endregion

			/// <summary>
			/// Resolver for div control with text content='Admin' and tagname='div'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["AdminDiv"]
			/// </summary>
			public HtmlDiv AdminDiv
			{
				get
				{
					return Get<HtmlDiv>(Expressions.AdminDiv);
				}
			}
			

		}

		#endregion

		#region ContingentStaffing0Page Class

		public ContingentStaffing0Page ContingentStaffing0
		{
			get
			{
				// Bound to the admin screen's URL; its only element is the logout link, the last
				// step of the test.
				return new ContingentStaffing0Page("https://staffing-qa.example/jw/default_admin.cfm", _manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Class ContingentStaffing0Page.
		/// </summary>
		public class ContingentStaffing0Page : HtmlPage
		{
			public ContingentStaffing0Page(string url, Find find)
				: base(url, find)
			{

			}

			#region Find Expressions Helper Class


			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}

			public class ExpressionDefinitions
			{
                                /// <summary>
                                /// The href is compared as written, including the "&amp;amp;"
                                /// entity and both query parameters. Any change to the logout
                                /// link's path or parameters means updating this string.
                                /// </summary>
                                public HtmlFindExpression LogOutLink = new HtmlFindExpression(new string[]{"href=/jw/index2.cfm?action=logout&amp;Logoff=yes","tagname=a"});
			}

			#endregion

			/// <summary>
			/// Resolver for a control with href='/jw/index2.cfm?action=logout&amp;Logoff=yes' and tagname='a'
			/// 
			/// Note: using direct references to this control is slower than using
			/// Get["LogOutLink"]
			/// </summary>
			public HtmlAnchor LogOutLink
			{
				get
				{
					return Get<HtmlAnchor>(Expressions.LogOutLink);
				}
			}
			

		}

		#endregion
	}
}
