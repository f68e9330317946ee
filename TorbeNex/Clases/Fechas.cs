/*
 * Joins year, month and day with hyphens, unpadded, so month 3 stays "3".
 */
using System;

namespace TorbeNex.Clases
{
    public class Fechas
    {
        public static string GetServerFormatDate(DateTime Date)
        {
            return Date.Year + "-" + Date.Month + "-" + Date.Day;
        }
    }
}
