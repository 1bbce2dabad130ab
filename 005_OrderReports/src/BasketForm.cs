/*
 * Window for managing order baskets, showing them in three data grids (baskets, their items and
 * realization) with toolbar buttons, context menus and file and folder dialogs. The constructor
 * stores a Firebird connection, a price calculator, a language form and a price database in static
 * fields that every BasketForm instance shares. It then builds a data access layer when the
 * connection is open, loads configuration, builds the columns of the three grids and applies the
 * language settings last.
 */
using prisanex;
using sellarex;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using csUtility;
using FenleTor;
using DataGateway;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using LocalizedDialogs;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using LanguageForms;
namespace OrderReports
{
	public sealed partial class BasketForm : Form
	{
		/// <summary>
		/// The logger name is read from string table entry 2804. Because the field is static, every
		/// instance writes through the same logger.
		/// </summary>
		internal static Logger Log = LogManager.GetLogger(Resources.StringTable.GetString(2804));
		/// <summary>
		/// Connection and DataAccess are static, so constructing a new BasketForm replaces them for
		/// every open instance.
		/// </summary>
		private static FbConnection Connection;
		internal static DataAccessLayer DataAccess;
		private DataView BasketsView;
		private static DataView ItemsView;
		private DataView RealizationView;
		private long CurrentBasketId;
		/// <summary>
		/// These column indexes and CurrentBasketRow start at -1, an index that matches no grid
		/// column or row.
		/// </summary>
		private int BasketsTipColumn = -1;
		private int ItemsTipColumn = -1;
		private int RealizationTipColumn = -1;
		private static string CustomerCode;
		private static string FormTitle;
		private static string Currency;
		internal static string BaseCurrency;
		private static string PriceKind;
		private int CurrentBasketRow = -1;
		private string SmtpFromAddr;
		private string SmtpFromLabel;
		private string SmtpServerAdr;
		private string SmtpAuthorize;
		private string SmtpLoginUser;
		private string SmtpLoginPass;
		private string CompanyCode;
		private DataGridTableStyle ItemsTableStyle = new DataGridTableStyle();
		private DataGridTableStyle BasketsTableStyle = new DataGridTableStyle();
		private DataGridTableStyle RealizationTableStyle = new DataGridTableStyle();
		private DataGridTextBoxColumn BasketsFirstColumn = new DataGridTextBoxColumn();
		private DataGridTextBoxColumn ItemsFirstColumn = new DataGridTextBoxColumn();
		public DataGrid BasketGrid;
		private DataGrid ItemsGrid;
		private ImageList IconList;
		private ContextMenu SendMenu;
		private MenuItem SendMailItem;
		private MenuItem SendWebItem;
		private ContextMenu StockMenu;
		private MenuItem StockOnlineItem;
		private MenuItem StockLocalItem;
		private ToolBar MainToolBar;
		private ToolBarButton AddButton;
		private ToolBarButton ChooseButton;
		private ToolBarButton DeleteButton;
		private ToolBarButton SendButton;
		private ToolBarButton ExportButton;
		private ToolBarButton StockButton;
		private FolderBrowserDialog FolderPicker;
		private Button DeleteItemButton;
		private Button EditItemButton;
		private CheckBox UnsentCheckBox;
		private CheckBox SentCheckBox;
		private TabControl MainTabs;
		private ImageList TabIcons;
		private Button FetchConfirmationButton;
		private DataGrid RealizationGrid;
		private TabPage ItemsTab;
		private TabPage RealizationTab;
		private ToolTip HintTip;
		private ToolBarButton StatusButton;
		private OpenFileDialog FileOpener;
		private ImageList ButtonIcons;
		private Button HiddenCancelButton;
		private ToolBarButton PrintButton;
		private ContextMenu ExportMenu;
		private MenuItem ExportOdbcItem;
		private MenuItem ExportTextItem;
		private MenuItem ExportClipboardItem;
		private System.ComponentModel.IContainer Components;
		private TextInputDialog NameInput;
		private LanguageEditDialog QuantityInput;

		internal static sellarex.sellarex priceCalculator;
		internal static FenleTor.clsLngForm LanguageForm;
		internal static prisanex.cendb Database;

		public BasketForm(FbConnection connKosz, ref sellarex.sellarex cCennik, FenleTor.clsLngForm cLng, cendb cendb)
		{
			InitializeComponent();
			// Text holds the designer's caption only after InitializeComponent has run, so this
			// must follow it.
			FormTitle = Text;
			UpdateButtonStates();
			priceCalculator = null;
			// Clearing DataAccess first matters because it is reassigned only for an open
			// connection. A closed or null connection therefore leaves it null rather than keeping
			// an earlier form's layer, and users of it must check for null.
			DataAccess = null;
			LanguageForm = null;
			Database = cendb;
			Connection = connKosz;
			LanguageForm = cLng;
			NameInput = new TextInputDialog(cLng);
			QuantityInput = new LanguageEditDialog(cLng);
			// The price view is set only when a price database is supplied.
			if (cendb != null)
			{
				SetPriceView(cendb.GetView());
			}
			if (Connection != null && Connection.State == ConnectionState.Open)
			{
				DataAccess = new DataAccessLayer(Connection);
			}
			// cCennik is passed by ref, but it is only read here: the static field receives the
			// object the caller's variable refers to at this moment.
			priceCalculator = cCennik;
			OpenConf();
			BuildBasketsColumns();
			BuildItemsColumns();
			BuildRealizationColumns();
			UstLng();
		}
	}
}
