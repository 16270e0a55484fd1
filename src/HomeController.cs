/*
 * Builds twelve month-and-sales pairs for the home page chart and passes them through ViewBag to
 * the view named after the Index action.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace WebApplication2.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // Sample data for the chart
            var salesData = new List<ChartData>
        {
            new ChartData("Jan", 35),
            new ChartData("Feb", 28),
            new ChartData("Mar", 34),
            new ChartData("Apr", 32),
            new ChartData("May", 40),
            new ChartData("Jun", 32),
            new ChartData("Jul", 35),
            new ChartData("Aug", 55),
            new ChartData("Sep", 38),
            new ChartData("Oct", 30),
            new ChartData("Nov", 25),
            new ChartData("Dec", 32)
        };

            // ViewBag is dynamic, so the view must read this exact key and cast it back to a list
            // of ChartData; a misspelled key yields null at runtime rather than a compile error.
            ViewBag.ChartData = salesData;
            return View();
        }

        public class ChartData
        {
            public string Month;
            public double Sales;

            /// <summary>
            /// The int literals passed in, such as 35, widen to double for Sales.
            /// </summary>
            public ChartData(string month, double sales)
            {
                Month = month;
                Sales = sales;
            }
        }
    }
}
