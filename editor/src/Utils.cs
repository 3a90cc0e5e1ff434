/*
 * Typed readers for XML values with fallbacks, plus a switchable audit log that writes user
 * actions to a SQL Server table. Validacao.carrega reads cfg/valida through the Utils readers into
 * static fields. InsereBD uses those fields, so it writes nothing until carrega has enabled it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using System.Security.Principal;
using System.Security.AccessControl;

namespace editor
{
    static class Utils
    {
        /// <summary>
        /// Falls back to vdefault only when no node matches the XPath. A matching node whose text
        /// is not a number, or lies outside the Int16 range (such as 40000), throws. An index past
        /// the last match gives a null node and a NullReferenceException. The readers below follow
        /// the same pattern.
        /// </summary>
        static public short XMLextraiInt(XmlDocument doc, String node, int index, Int16 vdefault)
        {
            Int16 valor;

            if (doc.SelectSingleNode(node) != null)
            {
                XmlNodeList nodes = doc.SelectNodes(node);
                valor = Convert.ToInt16(nodes[index].InnerText);
            }
            else
                valor = vdefault;

            return valor;
        }

        static public double XMLextraiDouble(XmlDocument doc, String node, int index, double vdefault)
        {
            double valor;

            if (doc.SelectSingleNode(node) != null)
            {
                XmlNodeList nodes = doc.SelectNodes(node);
                valor = Convert.ToDouble(nodes[index].InnerText);
            }
            else
                valor = vdefault;

            return valor;
        }

        static public String XMLextraiString(XmlDocument doc, String node, int index, String vdefault)
        {
            String valor;

            if (doc.SelectSingleNode(node) != null)
            {
                XmlNodeList nodes = doc.SelectNodes(node);
                // An element that exists but is empty returns "", not vdefault.
                valor = nodes[index].InnerText;
            }
            else
                valor = vdefault;

            return valor;
        }

        static public bool XMLextraiBool(XmlDocument doc, String node, int index, bool vdefault)
        {
            bool valor;

            if (doc.SelectSingleNode(node) != null)
            {
                XmlNodeList nodes = doc.SelectNodes(node);
                // Accepts only true or false, in any letter case; text such as 1 throws
                // FormatException.
                valor = Convert.ToBoolean(nodes[index].InnerText);
            }
            else
                valor = vdefault;

            return valor;
        }


        static public byte XMLextraiByte(XmlDocument doc, String node, int index, byte vdefault)
        {
            Byte valor;

            if (doc.SelectSingleNode(node) != null)
            {
                XmlNodeList nodes = doc.SelectNodes(node);
                // Values outside 0 to 255 throw OverflowException.
                valor = Convert.ToByte(nodes[index].InnerText);
            }
            else
                valor = vdefault;

            return valor;
        }

    }

    static public class Validacao
    {
        public static Boolean habilitada = false;
        public static String servidor = "";
        public static String bd = "";
        public static String adm = "";
        public static List<String> configuradores = new List<String>();

        //funcao de inserção no banco de dados. Grava data/hora, identificação do usuário logado, tipo e observação da ação
        public static void InsereBD(String tipo, String obs)
        {
            // When disabled, the call does nothing, which is also the state before carrega runs or
            // after it fails.
            if(habilitada)
            {
                try
                {

                    string usuario = WindowsIdentity.GetCurrent().Name;
                    SqlDataReader reader;

                    // Uses Windows integrated login and limits the wait for opening the connection
                    // to 2 seconds. Values go in as parameters, and datahora is sent as local time
                    // text in yyyyMMdd HH:mm:ss form.
                    String connectionString = "Data Source=" + servidor +
                    ";Initial Catalog=" + bd +
                    ";Integrated Security=sspi;Connection Timeout=2";
                    using (SqlConnection conn = new SqlConnection(connectionString))
                    {
                        conn.Open();
                        string query = "INSERT INTO Validacao (datahora, usuario, tipo, obs) VALUES (@datahora, @usuario, @tipo, @obs)";
                        using (SqlCommand command = new SqlCommand(query, conn))
                        {
                            command.Parameters.AddWithValue("@datahora", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            command.Parameters.AddWithValue("@usuario", usuario ?? "");
                            command.Parameters.AddWithValue("@tipo", tipo ?? "");
                            command.Parameters.AddWithValue("@obs", obs ?? "");
                            reader = command.ExecuteReader();
                            reader.Close();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure, including a connection error, only shows this message; the
                    // caller gets no exception and cannot tell that the row was not written.
                    MessageBox.Show("A inserção no banco de dados SQL falhou. Validação de software comprometida.", "Erro validação de software", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        //carrega as configurações do arquivo cfg/valida
        public static void carrega()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load("cfg/valida");
                // habilitada is assigned first, so if a later read throws, the catch turns it back
                // off while the fields already read keep their new values.
                habilitada = Utils.XMLextraiBool(doc, "/Validacao/habilitada", 0, false);
                servidor = Utils.XMLextraiString(doc, "/Validacao/servidor", 0, "");
                bd = Utils.XMLextraiString(doc, "/Validacao/bd", 0, "");
                adm = Utils.XMLextraiString(doc, "/Validacao/adm", 0, "");
                String conf = Utils.XMLextraiString(doc, "/Validacao/configuradores", 0, "");
                // Split does not trim, so "a, b" gives "a" and " b". A missing or empty element
                // gives a list holding one empty string.
                configuradores = conf.Split(',').ToList();
            }
            catch (Exception)
            {
                habilitada = false;
            }
        }
    }
}
