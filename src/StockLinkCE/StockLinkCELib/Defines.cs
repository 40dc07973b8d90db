/*
 * Maps each Func value to a text name: StocktakeP and StocktakeS give "Count1" and "Count2", and a
 * value outside the enum gives an empty string.
 */
using System;

namespace StockLinkCE
{
    public class Defines
    {
        public enum Func { StocktakeP, StocktakeS, StockIn, StockOut, Labels };

        public static string GetFuncNameByFunc(Func TheFunc)
        {
            switch (TheFunc)
            {
                case Func.StocktakeP: return "Count1";
                case Func.StocktakeS: return "Count2";
                case Func.StockIn: return "Stock In";
                case Func.StockOut: return "Stock Out";
                case Func.Labels: return "Labels";
                default: return "";
            }
        }
    }
}
