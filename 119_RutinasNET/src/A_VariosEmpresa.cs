/*
 * Lists the user databases on a SQL Server instance and records some of them in table E of a
 * separate master database. CargaEmpresasEnTablaE empties E through A_VariosSQL.ExecSQL and reads
 * sysdatabases on one connection. It then reads each database's VARIOS parameters from PARAMETR on
 * a second connection and inserts a row when the application is GEN or MER and VentanaEmp is 1.
 * BaseEsDeMercado answers, for one database, whether its Aplicacion parameter is MER. Both methods
 * connect to master, using integrated security when the user is empty, and report connection
 * failures through ret and retMsg.
 */
using System;
using System.Data.SqlClient;

namespace RutinasNET {
    public class A_VariosEmpresa {
        public void CargaEmpresasEnTablaE(string usuarioBD, string claveBD, string servidor, out int ret, out string retMsg) {
            ret = 0;
            int sqlReturn = 0;
            retMsg = "";
            string strConexion = "";
            string sentencia = "";
            string baseDatos = "";
            string aplicacion = "";
            string empresa = "";
            int ventanaEmp = 0;
            decimal versionBD = 0.0M;

            // Borra todos los registros de la tabla E del master de TellavioNET.
            A_VariosSQL misRutinasSQL = new A_VariosSQL();
            // E is emptied before anything is read, so a failure later leaves it empty or partly
            // filled.
            sentencia = "delete from TELLAVIO_MASTER..E";
            misRutinasSQL.ExecSQL(usuarioBD, claveBD, servidor, sentencia, out ret, out retMsg);
            if (ret != 0) {
                retMsg = "Error al eliminar la tabla E en rutina A_VariosEmpresa.CargaEmpresasEnTablaE:" + retMsg;
                return;
            }

            // An empty user selects Windows integrated security; otherwise Credenciales supplies
            // the login part of the string.
            if (usuarioBD == "") {
                // Conexión mediante TrustedConnection (sin usuario).
                strConexion = "Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else {
                // Conexión mediante usuario y clave.
                strConexion = "Server=" + servidor + ";Database=master;" + A_VariosSQL.Credenciales(usuarioBD, claveBD) + ";";
            }

            // Conexión al master.
            SqlConnection cn = misRutinasSQL.Conecta(strConexion, out ret, out retMsg);
            if (ret != 0) {
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosEmpresa.CargaEmpresasEnTablaE: " + retMsg;
                return;
            }
            // Conexión para atacar a las Bases de Datos.
            SqlConnection cnBaseDatos = misRutinasSQL.Conecta(strConexion, out ret, out retMsg);

            SqlCommand scm = null;
            SqlDataReader dr = null;
            SqlDataReader dr2 = null;
            SqlDataReader dr3 = null;

            try {
                // Recorre todas las bases de datos excepto las 4 del sistema.
                sentencia = "select name,status from sysdatabases where not (name in ('master','tempdb','model','msdb')) order by name";
                scm = new SqlCommand(sentencia, cn);
                dr = scm.ExecuteReader();
                while (dr.Read()) {
                    // Para cada Base de datos (base de datos, aplicación y nombre de empresa):
                    baseDatos = (string) dr["Name"];
                    aplicacion = "";
                    empresa = "";
                    // Defaults for each database: no application, no company name, VentanaEmp 1
                    // and version 0. A database that lacks the VentanaEmp parameter still counts
                    // as 1.
                    ventanaEmp = 1;
                    versionBD = 0;
                    // Obtiene el valor de la tabla PARAMETR
                    dr2 = null;
                    try {
                        // Closing brackets in the name are doubled so that it stays one bracketed
                        // identifier. Version and VERGEN both fill versionBD, and whichever row is
                        // read last wins.
                        sentencia = "select ParParamet,ParValorCa,ParValorNu from [" + baseDatos.Replace("]", "]]") + "]..PARAMETR " +
                            "where ParTabla='VARIOS' and ParParamet in ('Empresa','VentanaEmp','Aplicacion','Version','VERGEN','Aplicación')";
                        scm = new SqlCommand(sentencia, cnBaseDatos);
                        dr2 = scm.ExecuteReader();
                        while (dr2.Read()) {
                            // Keys are trimmed and uppercased, so both spellings of Aplicacion
                            // meet the same case; application values are uppercased too, which is
                            // why GEN and MER are compared in capitals.
                            switch (dr2["ParParamet"].ToString().Trim().ToUpper()) {
                                case "APLICACION":
                                case "APLICACIÓN":
                                    aplicacion = dr2["ParValorCa"].ToString().ToUpper().Trim();
                                    break;
                                case "EMPRESA":
                                    empresa = dr2["ParValorCa"].ToString().Trim();
                                    break;
                                case "VENTANAEMP":
                                    ventanaEmp = Convert.ToInt16(dr2["ParValorNu"]);
                                    break;
                                case "VERSION":
                                case "VERGEN":
                                    versionBD = Convert.ToDecimal(dr2["ParValorNu"]);
                                    break;
                            }
                        }
                        dr2.Close();
                    }
                    catch (Exception) {
                        if (dr2 != null && !dr2.IsClosed) {
                            dr2.Close();
                        }
                    }
                    // Only GEN and MER databases with VentanaEmp 1 get a row; all others are
                    // skipped without a message.
                    if (aplicacion == "GEN") {
                        if (ventanaEmp == 1) {
                            // Si es TellavioNET admite que el dato está en la tabla CONFIGUR.
                            try {
                                // For GEN, the company name comes from CONFIGUR row 0 whenever
                                // that row exists, overriding PARAMETR; its version is used only
                                // if PARAMETR left versionBD at 0.
                                sentencia = "select cfEmpresa,cfVersion from [" + baseDatos.Replace("]", "]]") + "]..CONFIGUR where CfID=0";
                                scm = new SqlCommand(sentencia, cnBaseDatos);
                                dr3 = scm.ExecuteReader();
                                while (dr3.Read()) {
                                    empresa = dr3["cfempresa"].ToString().Trim();
                                    if (versionBD == 0) {
                                        versionBD = Convert.ToDecimal(dr3["cfVersion"]);
                                    }
                                }
                                dr3.Close();
                            }
                            catch (Exception) {
                                // Unlike the PARAMETR step, a failure here ends the whole load
                                // with ret 1 and no new message, leaving E with the rows inserted
                                // so far.
                                ret = 1;
                                if (cn != null && cn.State != System.Data.ConnectionState.Closed) {
                                    cn.Close();
                                }
                                if (cnBaseDatos != null && cnBaseDatos.State != System.Data.ConnectionState.Closed) {
                                    cnBaseDatos.Close();
                                }
                                return;
                            }
                            sentencia = "INSERT INTO TELLAVIO_MASTER..[E] ([AplId],[EBase],[ENombre],[EVersion]) " +
                                "VALUES ('GEN','" + baseDatos.Replace("'", "''") + "','" + empresa.Replace("'", "''") + "'," + versionBD.ToString().Replace(",",".") + ")";
                            // The insert result goes to sqlReturn, not ret, so a failed insert
                            // leaves ret at 0 and the loop continues.
                            misRutinasSQL.ExecSQL(usuarioBD, claveBD, servidor, sentencia, out sqlReturn, out retMsg);
                        }
                    }
                    else if (aplicacion == "MER") {
                        if (ventanaEmp == 1) {
                            sentencia = "INSERT INTO TELLAVIO_MASTER..[E] ([AplId],[EBase],[ENombre],[EVersion]) " +
                                "VALUES ('MER','" + baseDatos.Replace("'", "''") + "','" + empresa.Replace("'", "''") + "'," + versionBD.ToString().Replace(",", ".") + ")";
                            misRutinasSQL.ExecSQL(usuarioBD, claveBD, servidor, sentencia, out sqlReturn, out retMsg);
                        }
                    }
                }
                dr.Close();
                if (cn != null && cn.State != System.Data.ConnectionState.Closed) {
                    cn.Close();
                }
                if (cnBaseDatos != null && cnBaseDatos.State != System.Data.ConnectionState.Closed) {
                    cnBaseDatos.Close();
                }
            }
            catch (Exception) {
                // Any other failure closes both connections and clears their pools, so later
                // connections with the same string start fresh; ret becomes 1 with no new message.
                ret = 1;
                if (cn != null && cn.State != System.Data.ConnectionState.Closed) {
                    cn.Close();
                    SqlConnection.ClearPool(cn);
                }
                if (cnBaseDatos != null && cnBaseDatos.State != System.Data.ConnectionState.Closed) {
                    cnBaseDatos.Close();
                    SqlConnection.ClearPool(cnBaseDatos);
                }
                return;
            }
        }

        /// <summary>
        /// Sets es to S when the Aplicacion parameter of baseDatos is MER in any case, N for any
        /// other value, and leaves it at E when the connection or the query fails.
        /// </summary>
        public void BaseEsDeMercado(string usuarioBD, string claveBD, string servidor, string baseDatos, out string es, out int ret, out string retMsg) {
            string strConexion = "";
            string sentencia = "";

            ret = 0;
            retMsg = "";
            es = "E";

            if (usuarioBD == "") {
                // Conexión mediante TrustedConnection (sin usuario).
                strConexion = "Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else {
                // Conexión mediante usuario y clave.
                strConexion = "Server=" + servidor + ";Database=master;" + A_VariosSQL.Credenciales(usuarioBD, claveBD) + ";";
            }

            A_VariosSQL misRutinasSQL = new A_VariosSQL();

            // Conexión al master.
            SqlConnection cn = misRutinasSQL.Conecta(strConexion, out ret,out retMsg);
            if (ret != 0) {
                ret = 1;
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosEmpresa.BaseEsDeMercado: " + retMsg;
                return;
            }

            SqlCommand scm = null;

            try {
                sentencia = "select ParValorCa from [" + baseDatos.Replace("]", "]]") + "]..PARAMETR where ParTabla='VARIOS' and ParParamet='Aplicacion'";
                scm = new SqlCommand(sentencia, cn);
                // ExecuteScalar gives the first row's value; with no matching row it returns null,
                // ToString throws, and the catch leaves es at E. Only the spelling without accent
                // is queried here.
                string app = scm.ExecuteScalar().ToString().Trim();
                if (app.ToUpper() == "MER") {
                    es = "S";
                }
                else {
                    es = "N";
                }
                cn.Close();
            }
            catch (Exception) {
                // A query failure leaves ret at 0, so callers can only detect it by es still being
                // E.
                if (cn != null && cn.State != System.Data.ConnectionState.Closed) {
                    cn.Close();
                    SqlConnection.ClearPool(cn);
                }
            }
        }
    }
}
