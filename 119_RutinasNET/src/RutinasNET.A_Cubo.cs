/*
 * Builds the MSOLAP connection string from a file location, a source DSN and cube-creation and
 * insert statements, then opens and closes the connection in one call.
 */
using ADODB;

namespace RutinasNET
{
    public class A_Cubo
    {
        ADODB.Connection adocon = new ADODB.Connection();


        public void Conecta(string archivo, string sourceDSN, string createCube, string insertInto)
        {

            /// <summary>
            /// Genera cubos OLAP en base a las dimensiones y los hechos
            /// </summary>

            adocon.Provider = "MSOLAP";

            // Arguments go in unquoted, so none may contain a semicolon.
            adocon.ConnectionString = "LOCATION=" + archivo +
                "" +
                ";SOURCE_DSN=" + sourceDSN +
                ";CREATECUBE=" + createCube +
                ";INSERTINTO=" + insertInto + "";

          


            adocon.Open("", "", "", -1);
            adocon.Close();
        }
    }
}
