using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace RutinasNET
{

    public class A_VariosSQL
    {
        internal static string Credenciales(string usuarioBD, string claveBD)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.UserID = usuarioBD ?? "";
            csb.Password = claveBD ?? "";
            return csb.ConnectionString;
        }

        /// <summary>
        /// Prueba conexión al servidor a la base master del servidor para que aparezca en monitor de actividad de SQL
        /// </summary>
        /// <param name="usuarioBD">usuario de BD</param>
        /// <param name="claveBD">ckave de BD</param>
        /// <param name="servidor">nombre del servidor</param>
        /// <param name="BaseDatos">nombre de base de datos</param>
        /// <param name="retMsg">mensaje de retorno vacio si es OK</param>
        public void Conecta(string usuarioBD, string claveBD, string servidor, string BaseDatos, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            string connetionString;
            // An empty user selects Windows authentication. Null is not empty and falls to the SQL
            // login branch.
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=" + BaseDatos + ";Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=" + BaseDatos + ";" + Credenciales(usuarioBD, claveBD) + ";";
            }

            SqlConnection con = new SqlConnection(connetionString);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = e.Message;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                    // ClearPool drops the pooled physical connection, so the session disappears
                    // from the server's activity view.
                    SqlConnection.ClearPool(con);
                }
            }
        }

        /// <summary>
        /// Crea una conexión a una base para pasar el ConnectionString directamente
        /// </summary>
        /// <param name="ConnectionString">cadena de conexión</param>
        /// <param name="retMsg">mensaje de retorno vacio si es OK</param>
        /// <returns>conección con la base de datos</returns>
        public SqlConnection Conecta(string ConnectionString, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(ConnectionString);
                con.Open();
                return con;
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = e.Message;
                return con;
            }
        }
        /// <summary>
        /// Ejecuta un Comando ó instrucción SQL pasados por parámetro, es una forma
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor"> Servidor al que se desea conectar</param>
        /// <param name="sql">Comando ó instrucción Sql a ejecutar</param>
        public void ExecSQL(string usuarioBD, string claveBD, string servidor, string sql, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            string connetionString;
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            } SqlConnection con = null; SqlCommand cmd;
            try
            {
                con = new SqlConnection(connetionString); cmd = new SqlCommand(sql, con);
                // A timeout of 0 means no limit, so a long statement blocks the caller until it
                // ends.
                cmd.CommandTimeout = 0; con.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    ret = 2;
                    retMsg = e.Message;
                }
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = e.Message;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                    SqlConnection.ClearPool(con);
                }
            }
        }

        /// <summary>
        /// Retorna si la bd está siendo utilizada por alguien
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor"> Servidor al que se desea conectar</param>
        /// <param name="baseDatos">Base de que se desea saber si está en uso</param>
        /// <param name="host">Host que no se requiere verificar</param>
        /// <param name="enUso">variable parámetro de Retorno que indica si la base está en uso ó no</param>
        /// <param name="ret">Nro de Retorno:
        /// <para> 0 = ok </para>
        /// <para> 1 = Error Retorna mensaje </para>
        /// </param>
        /// <param name="retMsg">En caso de error retorna mensaje</param>
        public void BaseEnUso(string usuarioBD, string claveBD, string servidor, string baseDatos, string host, out string enUso, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            enUso = "N";
            string connetionString;
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            }
            string sql = "Select HOST_NAME() as NombrePC";
            SqlConnection con = null; SqlCommand cmd;
            try
            {
                con = new SqlConnection(connetionString); cmd = new SqlCommand(sql, con); cmd.CommandTimeout = 0; con.Open();
                // This query only confirms that the connection works. Its result is not used.
                string host1 = (string)cmd.ExecuteScalar();
            }
            catch (Exception e)
            {
                enUso = "E";
                ret = 1;
                retMsg = "Error en A_VariosSQL.BaseEnUso: " + e.Message;
                // The connection is closed here because the early return skips the finally of the
                // second try.
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                    SqlConnection.ClearPool(con);
                }
                return;
            }
            try
            {
                // The sp_who columns are read by name, and rows with an empty database, login or
                // host are skipped.
                cmd = new SqlCommand("sp_who", con); cmd.CommandType = CommandType.StoredProcedure; cmd.CommandTimeout = 0;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (!string.IsNullOrEmpty(dr["dbname"].ToString()) && !string.IsNullOrEmpty(dr["loginame"].ToString()) && !string.IsNullOrEmpty(dr["HostName"].ToString()))
                    {
                        string TmpDB = (string)dr["dbname"]; string TmpHostName = (string)dr["HostName"];
                        // An empty host excludes no host, so any session on the database marks it in
                        // use. The host assigned next is a by-value parameter, so the caller never sees it.
                        if (TmpDB.Trim().ToUpper() == baseDatos.Trim().ToUpper() && (string.IsNullOrEmpty(host) || TmpHostName.Trim().ToUpper() != host.Trim().ToUpper()))
                        {
                            enUso = "S"; host = TmpHostName.Trim();
                            // Returns on the first session from another host. The finally still
                            // closes the connection and the reader.
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                enUso = "E";
                ret = 1;
                retMsg = "Error en A_VariosSQL.BaseEnUso: " + e.Message;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                    SqlConnection.ClearPool(con);
                }
            }
        }

        /// <summary>
        /// Obtiene la Versión de SQL Server de la conexión pasada por parámetro
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor"> Servidor al que se desea conectar</param>
        /// <param name="version">Variable parámetro de retorno de la Versión buscada</param>
        /// <param name="ret">
        /// <para>Retorna Ret:</para>        
        /// <para> 0 = ok</para>
        /// <para> 1 = Error</para>
        /// </param>
        public void ObtieneVersionServidor(string usuarioBD, string claveBD, string servidor, out decimal version,
           out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            version = 0;
            string connetionString;
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            }
            A_VariosSQL sqlconecc = new A_VariosSQL();
            // Connection errors leave version at 0 with ret nonzero, unlike errors after
            // connecting, which set 9999.
            SqlConnection con = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            if (ret != 0)
            {
                return;
            }
            SqlCommand cmd = null;
            try
            {
                string sql = "SELECT SERVERPROPERTY('productversion')";
                cmd = new SqlCommand(sql, con);
                cmd.CommandTimeout = 0;
                string ver = (string)cmd.ExecuteScalar();
                // Version del SQL Server
                string[] vesionarray = ver.Split('.');
                if (vesionarray[0] == null || vesionarray[0] == "")
                {
                    vesionarray = ver.Split(',');
                }
                // The minor number is divided by 100, so minor versions of 100 or more overlap the
                // next major. The sentinel 9999 marks any failure.
                version = decimal.Parse(vesionarray[0]) + decimal.Parse(vesionarray[1]) / 100;
            }
            catch (Exception e)
            {
                version = 9999;
                ret = 1;
                retMsg = "Error en A_VariosSQL.ObtieneVersionServidor: " + e.Message;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                    SqlConnection.ClearPool(con);
                }
            }
        }

        /// <summary>
        /// Obtiene la Versión de un Backup de Base de datos.
        ///                              No lo utiliza en la rutina pero puede servir para saber con qué versión se hizo
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor"> Servidor al que se desea conectar</param>
        /// <param name="archBackup"> Path, nombre y extensión de un backun de Sql Server</param>
        /// <param name="version">Variable parámetro de retorno de la Versión buscada</param>
        /// <param name="ret">
        /// <para>Retorna Ret:</para>        
        /// <para> 0 = ok</para>
        /// <para> 1 = Error</para>
        /// </param>
        public void ObtieneVersionBackupDatabase(string usuarioBD, string claveBD, string servidor, string archBackup, out decimal version,
           out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            version = 0;
            string connetionString;
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            }
            A_VariosSQL sqlconecc = new A_VariosSQL();
            SqlConnection con = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            if (ret != 0)
            {
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosSQL.ObtieneVersionBackupDatabase: " + retMsg;
                return;
            }
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            try
            {
                // RESTORE HEADERONLY runs on the server, so the path is resolved on the server,
                // not on the client.
                string sql = "RESTORE HEADERONLY From DISK = @archBackup";
                cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@archBackup", (object)archBackup ?? "");
                cmd.CommandTimeout = 0;

                dr = cmd.ExecuteReader();
                // With several backup sets in the file, the version of the last one read is kept.
                while (dr.Read())
                {
                    // Version del SQL Server
                    decimal verMayorBK = Convert.ToDecimal(dr["SoftwareVersionMajor"].ToString());
                    decimal verMinorBK = Convert.ToDecimal(dr["SoftwareVersionMinor"].ToString());
                    // Same scale as the server version: major 13, minor 0 gives 13.00.
                    version = verMayorBK + verMinorBK / 100;
                }
            }
            catch (Exception e)
            {
                version = 9999;
                ret = 1;
                retMsg = "Error en A_VariosSQL.ObtieneVersionBackupDatabase: " + e.Message;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                    SqlConnection.ClearPool(con);
                }
            }

        }

        /// <summary>
        /// Mata los procesos de acceso a la base de datos pasda como parámetro
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor"> Servidor al que se desea conectar</param>
        /// <param name="baseDatos">nombre de la base a Controlar</param>
        /// <param name="ret">Nro de Retorno:
        /// <para> 0 = ok </para>
        /// <para> 1 = Error Retorna mensaje </para>
        /// </param>
        /// <param name="retMsg">En caso de error retorna mensaje</param>
        public void KillProcessBD(string usuarioBD, string claveBD, string servidor, string baseDatos, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            string sql;
            string connetionString;
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            }
            A_VariosSQL sqlconecc = new A_VariosSQL();
            SqlConnection cn = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            if (ret != 0)
            {
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosSQL.KillProcessBD: " + retMsg;
                return;
            }
            // A second connection is needed because the first is busy with the open reader; cn1 is
            // not checked before use.
            SqlConnection cn1 = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            SqlCommand cmd = null; SqlCommand cmd2 = null; SqlDataReader dr = null;
            try
            {
                sql = "select SPID from sysprocesses where DBId = db_id(@baseDatos)";
                cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@baseDatos", baseDatos.Trim());
                cmd.CommandTimeout = 0;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // The kill list can include this process's own sessions if they use the
                    // database. Killing one of them makes the loop fail, and the catch returns ret
                    // 1.
                    sql = "Kill " + dr["SPID"].ToString();
                    cmd2 = new SqlCommand(sql, cn1);
                    cmd2.CommandTimeout = 0;
                    cmd2.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = "Error en VariosSQL.BaseKillProcess: " + e.Message;
            }
            finally
            {
                if (cn != null && cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                    SqlConnection.ClearPool(cn);
                }
                if (cn1 != null && cn1.State != ConnectionState.Closed)
                {
                    cn1.Close();
                    SqlConnection.ClearPool(cn1);
                }
            }
        }


        /// <summary>
        /// Controla si la base de datos está siendo accedida por otros usuarios
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor">Servidor al que se desea conectar</param>
        /// <param name="baseDatos">Base a verificar</param>
        /// <param name="hostName">Host que no se desea verificar</param>
        /// <param name="ret">Nro de Retorno:
        ///  <para> 0 = ok </para>
        /// <para> 1 = Error Retorna mensaje </para></param>
        /// <param name="retMsg">En caso de error retorna mensaje</param>
        public void ControlaConexionesBD(string usuarioBD, string claveBD, string servidor, string baseDatos, string hostName, out int ret, out string retMsg)
        {
            ret = 0; string connetionString; string sql;
            retMsg = "";
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            }
            A_VariosSQL sqlconecc = new A_VariosSQL();
            SqlConnection cn = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            if (ret != 0)
            {
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosSQL.ControlaConexionesBD: " + retMsg;
                return;
            }
            SqlCommand cmd = null; SqlDataReader dr = null;
            try
            {
                if (hostName != "")
                {
                    // The host filter goes in a separate statement because the @hostName parameter
                    // is sent but unused when hostName is empty.
                    sql = "select b.name as dbname, a.hostname, a.spid from dbo.sysprocesses a, dbo.sysdatabases b Where a.dbid = b.dbid and b.name = @baseDatos and a.hostname <> @hostName order by a.hostname";
                }
                else
                {
                    sql = "select b.name as dbname, a.hostname, a.spid from dbo.sysprocesses a, dbo.sysdatabases b Where a.dbid = b.dbid and b.name = @baseDatos order by a.hostname";
                }
                cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@baseDatos", baseDatos.Trim());
                cmd.Parameters.AddWithValue("@hostName", (object)hostName ?? "");
                cmd.CommandTimeout = 0;
                dr = cmd.ExecuteReader();
                retMsg = "La empresa está siendo accedida por ";
                string host = ""; int contador = 0; string hostTMP = "";
                while (dr.Read())
                {
                    // Comparing with the previous host collapses duplicates only because the rows
                    // are ordered by hostname.
                    if (hostTMP != dr[1].ToString().Trim())
                    {
                        contador++;
                        if (host == "")
                        {
                            host = host + dr[1].ToString().Trim();
                        }
                        else
                        {
                            host = host + ", " + dr[1].ToString().Trim();
                        }
                        hostTMP = dr[1].ToString().Trim();
                    }
                }
                // ret 1 here means other users are connected, not an error, and retMsg lists the
                // host names.
                if (contador > 0)
                {
                    ret = 1;
                    if (contador == 1)
                    {
                        retMsg = retMsg + "el equipo " + host;
                    }
                    else
                    {
                        retMsg = retMsg + "los equipos " + host;
                    }
                }
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = "Error en VariosSQL.ControlaConexionesBD: " + e.Message;
            }
            finally
            {
                if (cn != null && cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                    SqlConnection.ClearPool(cn);
                }
            }
        }

        /// <summary>
        /// Controla si la base de datos pasada en parámetro está en estado suspect.
        ///                              Nota: La base pasada como parámetro debe de existir sino no endtrará en ningún ciclo
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor">Servidor al que se desea conectar</param>
        /// <param name="baseDatos">nombre de la base a Controlar</param>
        /// <param name="ret">Nro de Retorno:
        /// <para> 0 = ok </para>
        /// <para> 1 = Error Retorna mensaje </para></param>
        /// <param name="retMsg">En caso de error retorna mensaje</param>
        public void ControlSuspect(string usuarioBD, string claveBD, string servidor, string baseDatos, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            string sql;
            string connetionString;
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=master;Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=master;" + Credenciales(usuarioBD, claveBD) + ";";
            }
            A_VariosSQL sqlconecc = new A_VariosSQL();
            SqlConnection cn = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            if (ret != 0)
            {
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosSQL.ControlSuspect: " + retMsg;
                return;
            }
            SqlCommand cmd = null; SqlDataReader dr = null;
            try
            {
                // A database that does not exist counts as 0 and reports ret 0, the same as a
                // healthy database.
                sql = "SELECT COUNT(*) FROM sysdatabases WHERE (DATABASEPROPERTY(name, N'IsSuspect') = 1) and name = @baseDatos";
                cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@baseDatos", baseDatos.Trim());
                cmd.CommandTimeout = 0;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr[0].ToString() != "0")
                    {
                        ret = 1;
                    }
                }
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = "Error en VariosSQL.ControlSuspect: " + e.Message;
            }
            finally
            {
                if (cn != null && cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                    SqlConnection.ClearPool(cn);
                }
            }
        }



        /// <summary>
        /// Muestra en un string las columnas de una tabla en una base de datos
        /// </summary>
        /// <param name="usuarioBD">Usuario de la conexión </param> 
        /// <param name="claveBD">Clave de la conexión</param>
        /// <param name="servidor">Servidor al que se desea conectar</param>
        /// <param name="baseDatos">nombre de la base a Controlar</param>
        /// <param name="tabla">nombre de la tabla a obtener las columnas</param>
        /// <param name="columnas">Variable parámetro de retorno de lacadena con lasclumnas</param> 
        /// <param name="ret">Nro de Retorno:
        /// <para> 0 = ok </para>
        /// <para> 1 = Error Retorna mensaje </para></param>
        /// <param name="retMsg">En caso de error retorna mensaje</param>
        public void ListaCamposDeTabla(string usuarioBD, string claveBD, string servidor, string baseDatos, string tabla, out string columnas, out int ret, out string retMsg)
        {
            ret = 0; string connetionString; string sql;
            retMsg = "";
            columnas = "";
            if (usuarioBD == "")
            {
                connetionString = @"Server=" + servidor + ";Database=" + baseDatos + ";Trusted_Connection=True;";
            }
            else
            {
                connetionString = @"Server=" + servidor + ";Database=" + baseDatos + ";" + Credenciales(usuarioBD, claveBD) + ";";
            }
            A_VariosSQL sqlconecc = new A_VariosSQL();
            SqlConnection cn = sqlconecc.Conecta(connetionString, out ret, out retMsg);
            if (ret != 0)
            {
                retMsg = "Error al conectarse a la base de datos en rutina A_VariosSQL.ListaCamposDeTabla: " + retMsg;
                return;
            }
            SqlCommand cmd = null; SqlDataReader dr = null;
            try
            {
                // Matches by table name only, so tables with the same name in different schemas
                // combine their columns.
                sql = "SELECT column_name FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tabla";
                cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@tabla", (object)tabla ?? "");
                cmd.CommandTimeout = 0;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Returns a comma-separated list such as "Id,Nombre", or an empty string when
                    // the table has no columns or does not exist.
                    if (columnas == "")
                    {
                        columnas = columnas + dr[0].ToString();
                    }
                    else
                    {
                        columnas = columnas + "," + dr[0].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                ret = 1;
                retMsg = "Error en VariosSQL.ListaCamposDeTabla: " + e.Message;
            }
            finally
            {
                if (cn != null && cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                    SqlConnection.ClearPool(cn);
                }
            }
        }
    }
}
