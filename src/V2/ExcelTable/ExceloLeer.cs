/*
 * Reads the first worksheet of an Excel workbook through OLE DB into a DataTable and walks it like
 * a forward-only cursor. Callers Open a file, then Load it, which renames header columns to
 * canonical names through the subclass's KnownField. They then call Next to move to each row, read
 * it with Get or isValidRow, and finally Close. FacturaCompra_Table fills its header synonym lists
 * from application settings when it is constructed, and its Valid reports whether both the oem and
 * cantidad columns were recognized.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;

using Galnelin.Bodega.V2;
using Galnelin.Bodega.V2.Gestion;
using Galnelin.Bodega.V2.ExcelTable;


using System.Web;





namespace Galnelin.Bodega.V2.ExcelTable
{
    public abstract class ExcelTable:IExcelTable
    {
        /// <summary>
        /// Column names after renaming, in column order, so an index passed to Get(int) lines up
        /// with the DataTable column at that position.
        /// </summary>
        protected System.Collections.ArrayList _FieldList;
        protected OleDbConnection oleConnection;
        protected DataTable dtTable;
        protected DataRow _ActualRow;
        protected int _ActualIndex;
 
        public ExcelTable()
        {
            _FieldList = new ArrayList();
        
            dtTable = new DataTable();
            // Starting at -1 makes the first Next land on row 0; until then _ActualRow is null and
            // Get(int) returns null.
            _ActualIndex = -1;

        }


        public bool Open(string sFileName)
        {
            
            // HDR=YES makes the first sheet row the column headers rather than data.
            oleConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                "Data Source=" + sFileName + ";" +
                                                "Extended Properties=\"Excel 8.0;HDR=YES;\"");
            // Only OleDbException is caught, turning an unreadable file into a false result
            // instead of an exception.
            try
            {
                oleConnection.Open();
                return true;
            }catch(OleDbException)
            {
                return false;
            }
            
        }

        public void Close()
        {
            oleConnection.Close();
        }

        public void Load()
        {

            // Reads only the sheet named Sheet1 and needs the connection opened by Open.
            OleDbDataAdapter myCommand = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", oleConnection);
            myCommand.Fill(dtTable);

         

            foreach (DataColumn Col in dtTable.Columns)
            {
                string sKnown = this.KnownField(Col.ColumnName);
                // A column is renamed only when no other column already has the canonical name;
                // with headers "codigo" and "oem" both mapping to oem, "codigo" keeps its own
                // name.
                if (!dtTable.Columns.Contains(sKnown) || dtTable.Columns[sKnown] == Col)
                    Col.ColumnName = sKnown;
                

            
                // Added after any rename, so Get(string) can use the canonical names.
                this._FieldList.Add(Col.ColumnName);
            }


            



        }
        public abstract bool Valid();
        public object Get(int iIndex)
        {
            if (_ActualRow != null)
            {
                // An index past the recorded fields returns null instead of throwing.
                if (iIndex > _FieldList.Count - 1)
                    return null;

                return _ActualRow[iIndex];
            }

            return null;
        }
        public object Get(string sColumn)
        {
            
            // Only names recorded by Load are looked up; any other name returns null.
            if(_FieldList.Contains(sColumn))
                return _ActualRow[sColumn];

            return null;
        } 

        public abstract string KnownField(string sField);

        public System.Data.DataRowCollection Rows
        {
            get
            {
                return dtTable.Rows;
            }
        }
    public int Count
    {
        get
        {
            return dtTable.Rows.Count;
        }
    }

    public bool Next()
    {
        // The index grows before the check, so after the last row it equals Count, and _ActualRow
        // still holds the last row read.
        _ActualIndex++;


        if (_ActualIndex < this.Count)
        {
            _ActualRow =  dtTable.Rows[_ActualIndex];
            return true;
        }

        else return false;


    } 




    public bool isValidRow()
        {
            // A row passes when oem is non-blank after trimming and cantidad converts to Int32;
            // text "12" passes, text "12.5" raises FormatException and fails.
            if(_ActualRow != null && Get(_oem) != null  && Get(_cantidad) != null && !(Get(_oem) is System.DBNull) && !(Get(_cantidad) is System.DBNull) && Get(_oem).ToString().Trim() != "")
            {
                try
                {
                    Convert.ToInt32(Get(_cantidad));
                    return true;

                }catch(System.InvalidCastException)
                {

                }
                catch(System.FormatException)
                {

                }
                catch(System.OverflowException)
                {

                }
            }

            return false;
        }

    
public int ActualIndex
    {
        get
        {
            return _ActualIndex;
        }
    }

    public System.Data.DataRow Actual 
        { get 
        {
            return _ActualRow;
            

        } }



        /// <summary>
        /// Canonical names that KnownField returns and that columns are renamed to.
        /// </summary>
        public readonly string _oem = "oem";
        public readonly string _descripcion = "descripcion";
        public readonly string _cantidad = "cantidad";
        public readonly string _precio = "precio";
        public readonly string _marca_producto = "marca";
        public readonly string _pais_origen = "paisorigen";


    }


    public class FacturaCompra_Table : ExcelTable
    {





        public bool _IsValid;
        
    

        private System.Collections.ArrayList _OemList;
        private System.Collections.ArrayList _DescripcionList;
        private System.Collections.ArrayList _CantidadList;
        private System.Collections.ArrayList _PrecioList;
        private System.Collections.ArrayList _List;


        /// <summary>
        /// Each of the four settings keys is read at construction, so all must be present in the
        /// configuration.
        /// </summary>
        public FacturaCompra_Table()
        {
            _IsValid = false;
            
            this._OemList = new System.Collections.ArrayList();
            LoadList("lista_oem", this._OemList);
            
            _DescripcionList = new System.Collections.ArrayList();
            LoadList("lista_descripcion", _DescripcionList);

           
            this._CantidadList = new System.Collections.ArrayList();
            LoadList("lista_cantidad", this._CantidadList);
            
            _PrecioList = new System.Collections.ArrayList();
            LoadList("lista_precio", _PrecioList);

        }


        public override bool Valid()
        {
            bool ocOem = false;
            bool ocCantidad = false;
            foreach (string field in this._FieldList)
            {
                // KnownField returns unmatched names lowercased, so a column already renamed to a
                // canonical name by Load still compares equal here.
                if (this.KnownField(field) == _oem)
                    ocOem = true;
                else
                    if (this.KnownField(field) == _cantidad)
                    ocCantidad = true;
            }

            return ocOem && ocCantidad;

        }


        public override string KnownField(string sField)
        {
            // Trae el nombre de un campo conocido, segun la lista de la factura de compra

            sField = sField.ToLower();

            // Lists are checked in order oem, descripcion, cantidad, precio, so a header listed in
            // more than one setting maps to the first match.
            if (this._OemList.Contains(sField.ToLower()))
                return _oem;

            if (this._DescripcionList.Contains(sField.ToLower()))
                return _descripcion;

            if (this._CantidadList.Contains(sField.ToLower()))
                return _cantidad;

            if (this._PrecioList.Contains(sField.ToLower()))
                return _precio;

            return sField;

        }

        private void LoadList(string sLista, System.Collections.ArrayList pLista)
        {
            // Trae una lista de sinonimos desde el archivo de configuracion
            string Settings = ConfigurationSettings.AppSettings[sLista];

            // Items are lowercased but not trimmed, so a setting "oem, codigo" stores " codigo"
            // with a leading space, which will not match the header "codigo".
            string[] List = Settings.Split(',');

            foreach (string Item in List)
            {

                pLista.Add((string)Item.ToLower());
            }
        }

       
    }

}
