using System.Data.Odbc;

namespace FenlaRo.Data_Logic
{
    class clsDataSave
    {
        /// <summary>
        /// Constructor sets nothing, so a new instance per call needs no setup.
        /// </summary>
        public clsDataSave()
        {
        }
    }
}
