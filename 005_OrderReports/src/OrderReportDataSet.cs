using System;
using System.Data;

namespace OrderReports
{
	// Typowany DataSet wydruku zamówienia (FIR, ZAM, ZAM_POZ): zbiór tabel, tabela ZAM, wiersze i zdarzenia.
	public partial class OrderReportDataSet : DataSet
	{
		public OrderReportDataSet()
		{
			DataSetName = "OrderReportDataSet";
			Tables.Add(new FIRDataTable());
			Tables.Add(new ZAMDataTable());
			Tables.Add(new ZAM_POZDataTable());
		}

		public FIRDataTable FIR { get { return (FIRDataTable)Tables["FIR"]; } }
		public ZAMDataTable ZAM { get { return (ZAMDataTable)Tables["ZAM"]; } }
		public ZAM_POZDataTable ZAM_POZ { get { return (ZAM_POZDataTable)Tables["ZAM_POZ"]; } }

		public delegate void FIRRowChangeEventHandler(object sender, FIRRowChangeEvent e);
		public delegate void ZAMRowChangeEventHandler(object sender, ZAMRowChangeEvent e);
		public delegate void ZAM_POZRowChangeEventHandler(object sender, ZAM_POZRowChangeEvent e);

		public partial class FIRDataTable
		{
			private DataColumn codeColumn, nameColumn, name2Column, addressLine1Column, addressLine2Column, addressLine3Column, phoneColumn, faxColumn, emailColumn, websiteColumn;
			private FIRRowChangeEventHandler rowChangingHandler, rowChangedHandler, rowDeletingHandler, rowDeletedHandler;

			public FIRDataTable()
			{
				TableName = "FIR";
				BeginInit();
				CreateColumns();
				EndInit();
			}
		}

		public partial class ZAMDataTable
		{
			private void InitClass()
			{
				columnZamId = new DataColumn("ZAM_ID", typeof(int), null, MappingType.Element);
				columnWalKod = new DataColumn("WAL_KOD", typeof(string), null, MappingType.Element);
				columnNrOdb = new DataColumn("NR_ODB", typeof(string), null, MappingType.Element);
				columnNrDost = new DataColumn("NR_DOST", typeof(string), null, MappingType.Element);
				columnDatUtw = new DataColumn("DAT_UTW", typeof(DateTime), null, MappingType.Element);
				columnDatWys = new DataColumn("DAT_WYS", typeof(DateTime), null, MappingType.Element);
				columnKhOdb = new DataColumn("KH_ODB", typeof(string), null, MappingType.Element);
				columnDokZa = new DataColumn("DOK_ZA", typeof(string), null, MappingType.Element);
				columnWarDet = new DataColumn("WAR_DET", typeof(float), null, MappingType.Element);
				columnWarSp = new DataColumn("WAR_SP", typeof(float), null, MappingType.Element);
				columnPoz = new DataColumn("POZ", typeof(int), null, MappingType.Element);
				Columns.AddRange(new DataColumn[] { columnZamId, columnWalKod, columnNrOdb, columnNrDost, columnDatUtw, columnDatWys, columnKhOdb, columnDokZa, columnWarDet, columnWarSp, columnPoz });
				Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnZamId }, true));
				columnZamId.AllowDBNull = false;
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ZAMRow(builder); }
			protected override Type GetRowType() { return typeof(ZAMRow); }
			protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); rowChangedHandler?.Invoke(this, new ZAMRowChangeEvent((ZAMRow)e.Row, e.Action)); }
			protected override void OnRowChanging(DataRowChangeEventArgs e) { base.OnRowChanging(e); rowChangingHandler?.Invoke(this, new ZAMRowChangeEvent((ZAMRow)e.Row, e.Action)); }
			protected override void OnRowDeleted(DataRowChangeEventArgs e) { base.OnRowDeleted(e); rowDeletedHandler?.Invoke(this, new ZAMRowChangeEvent((ZAMRow)e.Row, e.Action)); }
			protected override void OnRowDeleting(DataRowChangeEventArgs e) { base.OnRowDeleting(e); rowDeletingHandler?.Invoke(this, new ZAMRowChangeEvent((ZAMRow)e.Row, e.Action)); }
		}

		public partial class ZAM_POZDataTable
		{
			private DataColumn orderIdColumn, lineNumberColumn, productCodeColumn, indexColumn, nameColumn, quantityColumn, packageQuantityColumn, retailPriceColumn, wholesalePriceColumn, unitColumn, remarksColumn, reservedQuantityColumn, stockColumn, wholesaleValueColumn, retailValueColumn, orderQuantityColumn;
			private ZAM_POZRowChangeEventHandler rowChangedHandler, rowDeletingHandler, rowDeletedHandler;

			public ZAM_POZDataTable()
			{
				TableName = "ZAM_POZ";
				BeginInit();
				BuildColumns();
				EndInit();
			}
		}

		public class FIRRow : DataRow { internal FIRRow(DataRowBuilder rb) : base(rb) { } }
		public class ZAMRow : DataRow { internal ZAMRow(DataRowBuilder rb) : base(rb) { } }
		public class ZAM_POZRow : DataRow { internal ZAM_POZRow(DataRowBuilder rb) : base(rb) { } }

		public class FIRRowChangeEvent : EventArgs
		{
			public FIRRowChangeEvent(FIRRow row, DataRowAction action) { Row = row; Action = action; }
			public FIRRow Row { get; }
			public DataRowAction Action { get; }
		}

		public class ZAMRowChangeEvent : EventArgs
		{
			public ZAMRowChangeEvent(ZAMRow row, DataRowAction action) { Row = row; Action = action; }
			public ZAMRow Row { get; }
			public DataRowAction Action { get; }
		}

		public class ZAM_POZRowChangeEvent : EventArgs
		{
			public ZAM_POZRowChangeEvent(ZAM_POZRow row, DataRowAction action) { Row = row; Action = action; }
			public ZAM_POZRow Row { get; }
			public DataRowAction Action { get; }
		}
	}
}
