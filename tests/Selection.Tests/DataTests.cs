/*
 * Checks the generated table adapter against the database. One test inserts a row under a fresh
 * model name and reads it back through Fill. The other shows that a Fill matching nothing empties
 * a table that an earlier Fill had loaded.
 */
using Selection.DataDataSetTableAdapters;
using System;
using System.Data;
using Xunit;

namespace Selection.Tests
{
    public class DataTests
    {
        [Fact]
        public void InsertedModelIsReadBackByFill()
        {
            // The first eight hex digits of a new Guid make the name unique, so the Fill below can
            // match only the row inserted here.
            string model = "T-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTableAdapter adapter = new DataTableAdapter();
            Assert.Equal(1, adapter.Insert(99, model, "10%-100%", "磁悬浮变频离心式", "RT120", "120", null, 2, "R134a", null, 844, 135,
                "-", 220, "-", true, false, "MCC", "380V-3PH-50.0Hz", 0.95, "DN200", "E260", 260, 3.6, true, 2, "DN200", "C290", 290, 3.6, false, 2,
                "4100x1700x2200", 5600, 6300, "None", 0, true, 70, 72, 73, 72, 70, 67, 63, 57, 76, "EXV", "EXV-120", "Orifice", null));
            DataDataSet.DataDataTable table = new DataDataSet.DataDataTable();
            Assert.Equal(1, adapter.Fill(table, model));
            DataRow row = table.Rows[0];
            Assert.Equal("磁悬浮变频离心式", row["Compressor_Type"]);
            // Capacity was passed to Insert as the int 844 but comes back as a double, and the
            // null arguments to Insert come back as DBNull.
            Assert.Equal(844.0, row["Capacity"]);
            Assert.Equal(true, row["Direct_Boot"]);
            Assert.Equal(false, row["Reactance_Boot"]);
            Assert.Equal(true, row["Evap_Tube_OneInch"]);
            Assert.Equal(false, row["Cond_Tube_OneInch"]);
            Assert.Equal(DBNull.Value, row["Compressor_Code_2"]);
            Assert.Equal(DBNull.Value, row["Refrigerant_Charge"]);
            Assert.Equal(76.0, row["Total"]);
            Assert.Equal("Orifice", row["RFCD_2_TYPE"]);
            Assert.Equal(DBNull.Value, row["RFCD_2_MODEL"]);
        }

        [Fact]
        public void FillOfAMissingModelClearsTheTable()
        {
            DataTableAdapter adapter = new DataTableAdapter();
            DataDataSet.DataDataTable table = new DataDataSet.DataDataTable();
            // LC-1000 must already be in the database, so the table holds a row before the Fill
            // that finds nothing.
            Assert.Equal(1, adapter.Fill(table, "LC-1000"));
            Assert.Equal(0, adapter.Fill(table, "NO-SUCH-MODEL"));
            Assert.Empty(table.Rows);
        }
    }
}
