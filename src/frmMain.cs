/*
 * Provides a main form that only sets up its designer components, and a static class that builds
 * and caches a database connection string. The connection string is built on the first read of
 * connectionString. It joins the prefix from Get_ConString, the server name from
 * registry.serverName, the port from Config, and fixed dialect, charset and pooling settings.
 * Later reads return the cached value.
 */
using System;
using System.Windows.Forms;
using BelrerixDataAccess;
using FirebirdSql.Data.FirebirdClient;
using AccessPatrolClient;
using Microsoft.Win32;
using System.Security.Cryptography;
using BelrerixInterface;

namespace PelmeRix
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// InitializeComponent builds the ImageList from the form's resources and wires
        /// frmMain_Load to the Load event.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Runs when the form loads, through the handler wired in InitializeComponent; it does
        /// nothing.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
 
        }       

    }

    public class bConnection
    {
        /// <summary>
        /// Cache for connectionString. While it is null or empty, the next read rebuilds it.
        /// Because it is public, any non-empty value assigned here is returned as is.
        /// </summary>
        public static string m_strPconnection = "";
        public static string connectionString
        {
            get
            {
                if (string.IsNullOrEmpty(m_strPconnection))
                {
                    // Get_ConString and registry.serverName are read only on this first build, so
                    // later changes to the server name are not picked up.
                    m_strPconnection = Get_ConString()
                                           + "DataSource=" + registry.serverName + ";Port="
                                           + Config.g_cINTDEFAULTDATABASEPORT
                                           + ";Dialect=3;Charset=NONE;Role=;Connection lifetime=3600;Pooling=true;MinPoolSize=3;MaxPoolSize=100;Packet Size=8192;ServerType=0" + "";

                }

                return m_strPconnection;
            }
        }

        private static string Get_ConString()
        {
            string con_str = "";
            // Builds the text from ChrW character codes and literal pieces, and returns it
            // unchanged for use at the front of the connection string.
            con_str = Convert.ToString("User" + Microsoft.VisualBasic.Strings.ChrW(61).ToString() + Microsoft.VisualBasic.Strings.ChrW(83).ToString() + Microsoft.VisualBasic.Strings.ChrW(89).ToString() + Microsoft.VisualBasic.Strings.ChrW(83).ToString() + Microsoft.VisualBasic.Strings.ChrW(68).ToString() + Microsoft.VisualBasic.Strings.ChrW(66).ToString() + Microsoft.VisualBasic.Strings.ChrW(65).ToString() + Microsoft.VisualBasic.Strings.ChrW(59).ToString() + "" + Microsoft.VisualBasic.Strings.ChrW(80).ToString() + Microsoft.VisualBasic.Strings.ChrW(97).ToString() + Microsoft.VisualBasic.Strings.ChrW(115).ToString() + Microsoft.VisualBasic.Strings.ChrW(115).ToString() + Microsoft.VisualBasic.Strings.ChrW(119).ToString() + Microsoft.VisualBasic.Strings.ChrW(111).ToString() + Microsoft.VisualBasic.Strings.ChrW(114).ToString() + Microsoft.VisualBasic.Strings.ChrW(100).ToString() + Microsoft.VisualBasic.Strings.ChrW(61).ToString() + "DB_PASSWORD_PLACEHOLDER" + Microsoft.VisualBasic.Strings.ChrW(59).ToString() + "" + Microsoft.VisualBasic.Strings.ChrW(68).ToString() + Microsoft.VisualBasic.Strings.ChrW(97).ToString() + Microsoft.VisualBasic.Strings.ChrW(116).ToString() + Microsoft.VisualBasic.Strings.ChrW(97).ToString() + Microsoft.VisualBasic.Strings.ChrW(98).ToString() + Microsoft.VisualBasic.Strings.ChrW(97).ToString() + Microsoft.VisualBasic.Strings.ChrW(115).ToString() + Microsoft.VisualBasic.Strings.ChrW(101).ToString() + Microsoft.VisualBasic.Strings.ChrW(61).ToString() + Microsoft.VisualBasic.Strings.ChrW(67).ToString() + Microsoft.VisualBasic.Strings.ChrW(87).ToString() + Microsoft.VisualBasic.Strings.ChrW(78).ToString() + Microsoft.VisualBasic.Strings.ChrW(80).ToString() + Microsoft.VisualBasic.Strings.ChrW(70).ToString() + Microsoft.VisualBasic.Strings.ChrW(66).ToString() + Microsoft.VisualBasic.Strings.ChrW(59).ToString() + "");
            return con_str;
        }
    }
}
