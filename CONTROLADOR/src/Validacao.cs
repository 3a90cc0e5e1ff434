/*
 * Holds the software-validation settings in static fields and saves and loads them to the XML file
 * cfg/valida, relative to the working directory. When habilitada is true, InsereBD adds a row with
 * the time, Windows user, type and note to the Validacao table of a SQL Server database using
 * integrated Windows login. geraRelatorio exports that table to relatorio_validacao.csv. Failures
 * are shown in a message box and logged, never thrown. Until carrega has loaded a file, habilitada
 * stays false and both database methods do nothing.
 */
using System;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace CONTROLADOR
{
    public static class Validacao
    {
        public static bool habilitada = false;
        public static string servidor = "";
        public static string bd = "";
        public static string adm = "";
        /// <summary>
        /// Stored as a single comma-joined element, so a name that contains a comma comes back as
        /// two entries.
        /// </summary>
        public static List<string> configuradores = new List<string>();

        // logging
        private static Serilog.ILogger log =  Serilog.Log.ForContext(typeof(Validacao));

        public static void InsereBD(string tipo, string obs)
        {
            if (habilitada)
            {
                try
                {
                    string username = WindowsIdentity.GetCurrent().Name;
                    // With Connection Timeout=2, an unreachable server fails in about two seconds
                    // and lands in the message box below.
                    string conStr = "Data Source=" + servidor + ";Initial Catalog=" + bd + ";Integrated Security=sspi;Connection Timeout=2";
                    using (SqlConnection con = new SqlConnection(conStr))
                    {
                        con.Open();
                        string sql = "INSERT INTO Validacao (datahora, usuario, tipo, obs) VALUES (@datahora, @usuario, @tipo, @obs)";
                        SqlCommand command = new SqlCommand(sql, con);
                        // The time is sent as text in the form yyyyMMdd HH:mm:ss using local time,
                        // not as a date parameter.
                        command.Parameters.AddWithValue("@datahora", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        // Null arguments are stored as empty strings.
                        command.Parameters.AddWithValue("@usuario", (object)username ?? "");
                        command.Parameters.AddWithValue("@tipo", (object)tipo ?? "");
                        command.Parameters.AddWithValue("@obs", (object)obs ?? "");
                        // The insert runs through ExecuteReader, and the reader is closed at once
                        // since no rows come back.
                        SqlDataReader reader = command.ExecuteReader();
                        reader.Close();
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("A inserção no banco de dados SQL falhou. Validação de software comprometida.", "Erro validação de software", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    log.Error("Erro na inserção de dados de validação no SQL. Servidor: " + servidor + " Banco de dados: " + bd);
                    log.Debug(e, "Exceção");
                }

            }
        }

        public static void grava()
        {
            try
            {
                // Overwrites any existing file; the cfg directory must already exist or the catch
                // below is taken.
                using (XmlWriter writer = XmlWriter.Create("cfg/valida"))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Validacao");

                    // bool.ToString writes "True" or "False", which XMLextraiBool reads back in
                    // carrega.
                    writer.WriteElementString("habilitada", habilitada.ToString());
                    writer.WriteElementString("servidor", servidor);
                    writer.WriteElementString("bd", bd);
                    writer.WriteElementString("adm", adm);
                    //Iteracao lista de configuradores
                    string lcon_tmp = String.Join(",", configuradores);
                    writer.WriteElementString("configuradores", lcon_tmp);

                    writer.WriteEndElement();
                    writer.WriteEndDocument();

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("O arquivo de configuração da validação não pode ser gravado.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error("Erro ao tentar gravar o arquivo cfg/valida");
                log.Debug(e, "Exceção");
            }
        }

        public static void carrega()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // A missing file, bad XML or a bad value all land in the catch, leaving the fields
                // as they were, although the log text names only a missing file.
                doc.Load("cfg/valida");

                habilitada = Utils.XMLextraiBool(doc, "/Validacao/habilitada", 0, false);
                servidor = Utils.XMLextraiString(doc, "/Validacao/servidor", 0, "");
                bd = Utils.XMLextraiString(doc, "/Validacao/bd", 0, "");
                adm = Utils.XMLextraiString(doc, "/Validacao/adm", 0, "");
                //leitura lista de configuradores
                string lcon_tmp = Utils.XMLextraiString(doc, "/Validacao/configuradores", 0, "");
                // "a,b" becomes two entries, while an empty or absent element becomes a list
                // holding one empty string, not an empty list.
                configuradores = lcon_tmp.Split(',').ToList();
                
            }
            catch (Exception)
            {
                log.Information("Arquivo cfg/valida não existente.");
             
            }
        }

        public static void geraRelatorio()
        {
            if (habilitada)
            {
                try
                {
                    string strSQL = "SELECT datahora, usuario, tipo, obs FROM Validacao";
                    string conStr = "Data Source=" + servidor + ";Initial Catalog=" + bd + ";Integrated Security=sspi;Connection Timeout=2";
                    // The CSV is written to the working directory and replaced on every run;
                    // columns are separated by semicolons.
                    using (StreamWriter writer = new StreamWriter("relatorio_validacao.csv"))
                    using (SqlConnection con = new SqlConnection(conStr))
                    {
                        SqlCommand command = new SqlCommand(strSQL, con);
                        con.Open();
                        SqlDataReader reader = command.ExecuteReader();
                        writer.WriteLine(string.Format("Data Hora" + ";" + "Usuario" + ";" + "Tipo" + ";" + "Observacao"));
                        while (reader.Read())
                        {
                            writer.WriteLine(string.Format("{0}" + "; " + "{1}" + "; " + "{2}" + "; " + "{3}", reader["datahora"], reader["usuario"], reader["tipo"], reader["obs"]));
                        }
                        reader.Close();
                        writer.Close();
                    }

                    // Shown only after the reader and the file have been closed.
                    System.Windows.Forms.MessageBox.Show("Relatório de validação gerado.", "", MessageBoxButtons.OK);

                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("A geração do relatório de validação falhou.", "Erro validação de software", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    log.Debug(e, "Exceção");
                }
 
            }
        }

    }
}
