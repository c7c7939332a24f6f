using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TestKendo.Models
{
    public class MyModel
    {
        /// <summary>
        /// Grid
        /// </summary>
        public List<MyDataRow> Data { get; set; }

        /// <summary>
        /// Main Combo
        /// </summary>
        public List<SelectListItem> MainData { get; set; }

        /// <summary>
        /// Sub Combo
        /// </summary>
        public List<SelectListItem> SubData { get; set; }

    }
}
