/*
 * Declares a class whose only member is an empty constructor.
 */
using System.Data.SqlServerCe;

namespace FenlaRo.Data
{
    class clsCalculFormula
    {
        public clsCalculFormula()
        {
        }
    }
}
