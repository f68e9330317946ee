/*
 * Reads and writes the Rutas table of the local Access database through the inherited Query
 * method. The constructor first makes sure the shared application-data folder and the database
 * file exist, copying the file from an embedded resource if it is missing, and then loads the
 * table's columns. xml() turns an XML request into one select, insert, update or delete. getRuta
 * and getRutasActivas return Ruta objects built by ToListRuta. The private Id is state shared
 * across calls: xml and setPK write it, and select, insert, update and delete read it, so it must
 * be set before any of them runs.
 */
using System;
using System.Data;
using TorbeNex.Clases.DB;
using System.Collections.Generic;
using TorbeNex.Clases;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace EvriRia.Clases.Data
{
    public class tblRutas : dbManager
    {
        /// <summary>
        /// Every SQL statement in this class is built from this table name.
        /// </summary>
        private String Tabla { get { return "Rutas"; } }
        /// <summary>
        /// Filled only when the constructor reaches its last line. Either early return leaves it
        /// null.
        /// </summary>
        private Columns campos;

        private int __ID;

        /// <summary>
        /// Id 0 means "no particular row", so select then drops its WHERE clause and returns every
        /// route.
        /// </summary>
        private int Id { get => __ID; set => __ID = value; }             

        public tblRutas(String ConnectionString): base(ConnectionString)
        {          
            try
            {
                if (!Directory.Exists(Paths.CommonAppDataPath))
                    Directory.CreateDirectory(Paths.CommonAppDataPath);
            }
            catch (Exception e)
            {
                // Unwraps to the innermost exception so that the message box shows the root cause
                // rather than a wrapper.
                while (e.InnerException != null)
                    e = e.InnerException;

                MessageBox.Show(e.Message, "Error al crear el directorio de la aplicación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here still produces an object, but the database file is not checked
                // and campos stays null.
                return;
            }

            // Starts as true so that an existing file skips the copy step. Only a missing file
            // makes the result depend on CreateEmbeddedFile.
            Boolean Copiado = true;
            if (!File.Exists(Paths.CommonAppDataPath + "\\EvriRia.mdb"))
                Copiado = Product.CreateEmbeddedFile(Paths.CommonAppDataPath, "EvriRia.Data.EvriRia.mdb", "EvriRia.mdb");

            if (!Copiado)
            {
                MessageBox.Show("No se pudo crear el archivo " + Paths.CommonAppDataPath + "\\EvriRia.Data.EvriRia.mdb", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            campos = GetTableColumns(this.Tabla);
        }        

        /// <summary>
        /// Expects rows at /tabla/row, each with an operacion attribute and an ID child element,
        /// whose text is read without a null check. Only the first row is acted on, because every
        /// case returns. For example, a row with operacion="delete" and ID "7" sets Id to 7 and
        /// deletes row 7. A non-numeric ID becomes 0, and an unknown operation or an empty row list
        /// yields null.
        /// </summary>
        public Response xml(String xmlString)
        {
            XmlDocument tmpXML = new XmlDocument();
            // With no resolver, the parser does not fetch external DTDs or entities that the
            // incoming text references.
            tmpXML.XmlResolver = null;
            tmpXML.LoadXml(xmlString);
            XmlNodeList FilasRow = tmpXML.SelectNodes("/tabla/row");

            int int_tmp;
            Boolean b_tmp;
            foreach (XmlNode xmlrow in FilasRow)
            {
                b_tmp = Int32.TryParse(xmlrow["ID"].InnerText, out int_tmp);
                Id = b_tmp ? int_tmp : 0;

                switch (xmlrow.Attributes["operacion"].Value)
                {
                    case "select":
                        {
                            return select() ;
                        }
                    case "insert":
                        {
                            // A missing child element is passed on as "", which insert and update
                            // store as empty text or as an inactive flag.
                            return insert(xmlrow["Descripcion"] != null ? xmlrow["Descripcion"].InnerText : "",
                                        xmlrow["ActivaOut"] != null ? xmlrow["ActivaOut"].InnerText : "",
                                        xmlrow["RutaOut"] != null ? xmlrow["RutaOut"].InnerText : "",
                                        xmlrow["ActivaIn"] != null ? xmlrow["ActivaIn"].InnerText : "",
                                        xmlrow["RutaIn"] != null ? xmlrow["RutaIn"].InnerText : "");
                        }
                    case "update":
                        {
                            return update(xmlrow["Descripcion"] != null ? xmlrow["Descripcion"].InnerText : "",
                                        xmlrow["ActivaOut"] != null ? xmlrow["ActivaOut"].InnerText : "",
                                        xmlrow["RutaOut"] != null ? xmlrow["RutaOut"].InnerText : "",
                                        xmlrow["ActivaIn"] != null ? xmlrow["ActivaIn"].InnerText : "",
                                        xmlrow["RutaIn"] != null ? xmlrow["RutaIn"].InnerText : "");
                        }
                    case "delete":
                        {
                            return delete();
                        }                    
                    default:  return null;
                }

            }
            return null;
        }

        public List<Ruta> getRutasActivas()
        {
            // String.Format renders true as "True", so the query reads "WHERE ActivaOut = True".
            // Only ActivaOut is tested, and ActivaIn is ignored.
            String SQL = String.Format("SELECT * FROM " + Tabla + " WHERE ActivaOut = {0}", true);
            DataTable Result = Query(SQL).RecordSet;

            return ToListRuta(Result);
        }

        /// <summary>
        /// Overwrites the shared Id. With the default id 0, select returns all rows and only the
        /// first becomes the result. Returns null when there are no rows. The Error flag of the
        /// response is not checked here.
        /// </summary>
        public Ruta getRuta(int id = 0)
        {
            setPK(id);
            Response R = select();
            if (R.RecordSet.Rows.Count>0)
            {
                return ToListRuta(R.RecordSet)[0];
            }
            return null;
        }

        /// <summary>
        /// Looks for an exact match on RutaOut after doubling quotes and returns the first matching
        /// row, or null when the query fails or finds nothing.
        /// </summary>
        public Ruta getRuta(String Ruta)
        {
            String SQL = "SELECT * FROM " + Tabla + " WHERE RutaOut = '"+ Escapar(Ruta) +"'";
            Response res = Query(SQL);

            if (!res.Error && res.RecordSet.Rows.Count > 0)
            {
                DataTable Result = res.RecordSet;

                return ToListRuta(Result)[0];
            }
            return null;
        }


        public Response select()
        {
            // For example, Id 3 gives "SELECT * FROM Rutas WHERE ID = 3", and Id 0 gives the whole
            // table.
            String strWhere = Id != 0 ? " WHERE ID = " + Id : "";            
            String SQL = "SELECT * FROM " + Tabla + strWhere;
            return Query(SQL);
        }

        /// <summary>
        /// Works as an upsert. An existing ID is updated, and otherwise a new row is inserted.
        /// </summary>
        private Response insert(String Descripcion, String ActivaOut, String RutaOut, String ActivaIn, String RutaIn)
        {
            String SQL = "SELECT * FROM " + Tabla + " WHERE ID = " + Id;
            Response res = Query(SQL);

            // A row that already exists with this Id is updated in place. A failed lookup falls
            // through to the INSERT branch.
            if (!res.Error && res.RecordSet.Rows.Count>=1)//Actualizar
            {
                return update(Descripcion, ActivaOut, RutaOut, ActivaIn, RutaIn);
            }
            else
            {
                // Empty text and "False", an unticked CheckBox, count as inactive.
                Boolean activOut = ActivaOut != "" && ActivaOut != false.ToString();
                Boolean activIn = ActivaIn != "" && ActivaIn != false.ToString();
                // The column list omits ID, so the database assigns the key. The Id that came from
                // the XML is not used for the new row. The booleans concatenate as True or False,
                // and the comparison above is case-sensitive, so only "" and exactly "False" count
                // as inactive.
                SQL = "INSERT INTO " + Tabla + "(Descripcion,ActivaOut,RutaOut,ActivaIn,RutaIn) VALUES ('" + Escapar(Descripcion) + "'," + activOut + ",'" + Escapar(RutaOut) + "'," + activIn + ",'" + Escapar(RutaIn) + "')";
                return Query(SQL);
            }
        }

        private Response update(String Descripcion, String ActivaOut, String RutaOut, String ActivaIn, String RutaIn)
        {
            Boolean activOut = ActivaOut != "" && ActivaOut != false.ToString();
            Boolean activIn = ActivaIn != "" && ActivaIn != false.ToString();
            // Overwrites all five columns of the row whose ID equals the shared Id. If no row has
            // that ID, nothing changes.
            String SQL = "UPDATE " + Tabla + " SET Descripcion = '" + Escapar(Descripcion) + "', ActivaOut = " + 
                activOut + ", RutaOut = '" + Escapar(RutaOut) + "', ActivaIn = " + activIn + ", RutaIn = '" + Escapar(RutaIn) + "' WHERE ID = " + Id;
            return Query(SQL);
        }

        private Response delete()
        {
            // Removes only the row matching the shared Id, as set by the preceding xml() parse.
            String SQL = "DELETE FROM " + Tabla + " WHERE ID = " + Id;
            return Query(SQL);
        }

        private void setPK(int Id)
        {
            // Apart from xml(), this is the only place that sets Id, and getRuta(int) uses it
            // before calling select.
            this.Id = Id;
        }

        private static String Escapar(String valor)
        {
            // Doubles each single quote so the value fits inside a SQL string literal, for example
            // it's becomes it''s. A null value becomes "".
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Turns each row into a Ruta by converting the columns to text and parsing them again.
        /// Boolean.Parse needs "True" or "False", so the ActivaOut and ActivaIn columns and the ID
        /// column must not be null, or the parse throws.
        /// </summary>
        private List<Ruta> ToListRuta(DataTable Tabla)
        {
            List<Ruta> Valores = new List<Ruta>();
            Ruta res;

            foreach (DataRow row in Tabla.Rows)
            {
                res = new Ruta(int.Parse(row["ID"].ToString()), row["Descripcion"].ToString(),
                    Boolean.Parse(row["ActivaOut"].ToString()), row["RutaOut"].ToString(),
                    Boolean.Parse(row["ActivaIn"].ToString()),row["RutaIn"].ToString());
                Valores.Add(res);
            }
            return Valores;
        }
    }
}
