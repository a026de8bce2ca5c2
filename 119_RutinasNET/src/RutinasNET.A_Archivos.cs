/*
 * Declares the public class A_Archivos, which has no members.
 */
using System.Data.Odbc;

namespace RutinasNET
{
    public class A_Archivos
    {

    }
}
