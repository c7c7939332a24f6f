/*
 * One grid row, holding its number and nullable main and sub option keys.
 */
using System.Web;

namespace TestKendo.Models
{
    /// <summary>
    /// Grid
    /// </summary>
    public class MyDataRow
    {
        public int seq { get; set; }

        public int? Main_combo_seq { get; set; }

        public int? Sub_combo_seq { get; set; }
    }
}
