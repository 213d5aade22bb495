/*
 * Declares an empty class that has only a parameterless constructor.
 */
using FenlaRo.Data_Logic;
using System.Data.Odbc;

namespace FenlaRo.Data_Logic
{
    class clsBaseData
    {
        public clsBaseData()
        {
        }
    }
}
