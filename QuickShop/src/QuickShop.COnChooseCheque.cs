/*
 * Callback that receives the chosen cheque rows as a DataRow array.
 */
using System.Data;

namespace QuickShop
{
	public delegate void COnChooseCheque( DataRow[] Rows );
}
