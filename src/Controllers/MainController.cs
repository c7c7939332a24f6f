/*
 * Serves a page with fixed main and sub option lists plus three grid rows, and a JSON endpoint
 * that returns sub options for a chosen main value. Index fills MyModel so that each grid row's
 * combo numbers match option Values "1" to "3". GetSub builds a one-item list from MainSeq.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TestKendo.Models;

namespace TestKendo.Controllers
{
    public class MainController : Controller
    {
        public ActionResult Index()
        {
            MyModel model = new MyModel();

            #region  Main Combo Data
            // Option Values are the strings "1" to "3", so they match the grid rows' integer combo
            // fields by text.
            model.MainData = new List<SelectListItem>();

            model.MainData.Add(new SelectListItem { Value = "1", Text = "Main 1" });
            model.MainData.Add(new SelectListItem { Value = "2", Text = "Main 2" });
            model.MainData.Add(new SelectListItem { Value = "3", Text = "Main 3" });
            #endregion

            #region  Sub Combo Data
            model.SubData = new List<SelectListItem>();

            model.SubData.Add(new SelectListItem { Value = "1", Text = "Sub 1" });
            model.SubData.Add(new SelectListItem { Value = "2", Text = "Sub 2" });
            model.SubData.Add(new SelectListItem { Value = "3", Text = "Sub 3" });
            #endregion

            #region  Grid
            model.Data = new List<MyDataRow>();

            // Each row points at the main and sub options with its own number, so row 2 pairs
            // "Main 2" with "Sub 2".
            model.Data.Add(new MyDataRow { seq = 1, Main_combo_seq = 1, Sub_combo_seq = 1 });
            model.Data.Add(new MyDataRow { seq = 2, Main_combo_seq = 2, Sub_combo_seq = 2 });
            model.Data.Add(new MyDataRow { seq = 3, Main_combo_seq = 3, Sub_combo_seq = 3 });
            #endregion

            return View(model);
        }

        public ActionResult GetSub(int? MainSeq, string containedText)
        {
            var grp = new List<SelectListItem>();

            #region 가상의 데이터
            // The single item mirrors the main value: MainSeq 2 gives Value "2" and Text "Sub 2",
            // and a null MainSeq gives an empty Value and Text "Sub ".
            grp.Add(new SelectListItem
            {
                Value = MainSeq.ToString(),
                Text = "Sub " + MainSeq.ToString(),
            });
            #endregion

            // AllowGet lets a GET request fetch the list, because MVC refuses JSON results for GET
            // without it.
            return Json(grp, JsonRequestBehavior.AllowGet);
        }
    }
}
