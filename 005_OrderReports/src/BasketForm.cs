using prisanex;
using sellarex;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using csUtility;
using FenleTor;
using DataGateway;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using System.Data;
using System.Resources;
using System.Windows.Forms;
namespace OrderReports
{
	public sealed partial class BasketForm : Form
	{
		internal static Logger Log = (Logger)CreateLogger(Resources.StringTable.GetString(2804));
		private static FbConnection Connection;
		internal static DataAccessLayer DataAccess;
		private DataView ItemsView;
		private static DataView CachedView;
		private DataView FilterView;
		private long LastRowId;
		private int SortColumn = -1;
		private int SortDirection = -1;
		private int EditingRow = -1;
		private static string ConfigFile;
		private static string FormTitle;
		private static string FallbackText;
		internal static string ExportFolder;
		private static string FilterText2;
		private int spMOpN5doc = -1;
		private string SearchText;
		private string FilterText;
		private string SortText;
		private string SelectedCode;
		private string StatusText;
		private string FileName;
		private string TabName;
		private DataGridTableStyle PriceTableStyle = new DataGridTableStyle();
		private DataGridTableStyle ItemTableStyle = new DataGridTableStyle();
		private DataGridTableStyle SummaryTableStyle = new DataGridTableStyle();
		private DataGridTextBoxColumn NameColumn = new DataGridTextBoxColumn();
		private DataGridTextBoxColumn QuantityColumn = new DataGridTextBoxColumn();
		public DataGrid BasketGrid;
		private DataGrid DetailGrid;
		private ImageList IconList;
		private ContextMenu ListMenu;
		private MenuItem RowDeleteItem;
		private MenuItem EmptyMenuItem;
		private ContextMenu HeaderContextMenu;
		private MenuItem HeaderHideItem;
		private MenuItem HeaderShowItem;
		private ToolBar MainToolBar;
		private ToolBarButton AddButton;
		private ToolBarButton EditButton;
		private ToolBarButton DeleteButton;
		private ToolBarButton RefreshButton;
		private ToolBarButton EmptyButton;
		private ToolBarButton ExportButton;
		private FolderBrowserDialog FolderPicker;
		private Button RestoreButton;
		private Button CancelButton;
		private CheckBox SelectAllCheckBox;
		private CheckBox ShowDeletedCheckBox;
		private TabControl MainTabs;
		private ImageList TabIcons;
		private Button ApplyButton;
		private DataGrid secondaryGrid;
		private TabPage ItemsTab;
		private TabPage SettingsTab;
		private ToolTip HintTip;
		private ToolBarButton CloseButton;
		private OpenFileDialog FileOpener;
		private ImageList ButtonIcons;
		private Button BrowseButton;
		private ToolBarButton HelpButton;
		private ContextMenu ColumnContextMenu;
		private MenuItem ColumnCloseItem;
		private MenuItem ColumnHideItem;
		private MenuItem ColumnShowItem;
		private System.ComponentModel.IContainer Components;
		private TextInputDialog NameInput;
		private QuantityDialog QuantityInput;

		internal static sellarex.sellarex priceCalculator;
		internal static FenleTor.clsLngForm LanguageForm;
		internal static prisanex.cendb Database;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BasketForm(FbConnection connKosz, ref sellarex.sellarex cCennik, FenleTor.clsLngForm cLng, cendb cendb)
		{
			InitializeComponent();
			FormTitle = Text;
			UpdateButtonStates();
			priceCalculator = null;
			DataAccess = null;
			LanguageForm = null;
			Database = cendb;
			Connection = connKosz;
			LanguageForm = cLng;
			NameInput = new TextInputDialog(cLng);
			QuantityInput = new QuantityDialog(cLng);
			if (cendb != null)
			{
				SetPriceView(cendb.GetView());
			}
			if (Connection != null && Connection.State == ConnectionState.Open)
			{
				DataAccess = new DataAccessLayer(Connection);
			}
			priceCalculator = cCennik;
			OpenConf();
			InitializeColumns();
			BuildGridColumns();
			BuildColumnStyle();
			UstLng();
		}
	}
}
