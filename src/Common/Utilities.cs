/*
 * General helpers: conversion of a list to a DataTable, e-mail and connectivity checks, a chain of
 * pressure calculations, field checks before a Bullet-IQ recording, event labels for single- and
 * dual-channel recordings, device event names, a busy-wait, and extraction of a ZedGraph point
 * range. The calculations build on one another: Calc4 calls Calc3 and Calc1, Calc3 calls Calc2,
 * and Calc2 calls Calc1, which calls GetEps_To. Every result is rounded to six decimal places.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using ZedGraph;
using static RenveTia.Common.Constants;
using RenveTia.Models;

namespace RenveTia.Common
{
    public static class Utilities
    {
        /// <summary>
        /// Extension method. It creates one column per public property of T, with the property's
        /// type, and one row per item. The single values array is reused because Rows.Add copies
        /// the values into each new row.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < props.Count; i++)
            {
                PropertyDescriptor prop = props[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }
            object[] values = new object[props.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = props[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }

        public static bool IsValidEmail(string strEmail)
        {
            try
            {
                var mailAddress = new System.Net.Mail.MailAddress(strEmail);
                var split = mailAddress.Host.Split('.');
                if (split.Length == 1)
                {
                    return false;
                }
                if (split.Any(p => p == string.Empty))
                {
                    return false;
                }
                if (split.Last().Length < 2)
                {
                    return false;
                }
                if (mailAddress.User.Contains(' '))
                {
                    return false;
                }
                if (mailAddress.User.Split('.').Any(p => p == string.Empty))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A response received without an exception counts as connected. Timeouts, DNS failures and
        /// error status codes raise exceptions, which return false. The default address is used
        /// when url is null.
        /// </summary>
        public static bool CheckForInternetConnection(int timeoutMs = 7000, string url = null)
        {
            try
            {
                if (url == null)
                {
                    url = "http://www.gstatic.com/generate_204";
                }

                var request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;
                request.Timeout = timeoutMs;
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The signal is divided by the gage factor. A gf of 0 gives infinity or NaN instead of
        /// throwing.
        /// </summary>
        public static double GetEps_To(double signal, double gf)
        {
            return Math.Round(signal / gf, 6);
        }

        /// <summary>
        /// Computes eps·es·(ro²−ri²)/(2·ri²). Worked example: eps 0.001, es 30,000,000, ro 1 and ri
        /// 0.5 give 30,000·0.75/0.5 = 45,000.
        /// </summary>
        public static double GetPi_Calc1(double signal, double es, double ro, double ri, double gf)
        {
            var eps_to = GetEps_To(signal, gf);
            var numerator = Math.Pow(ro, 2) - Math.Pow(ri, 2);
            var denominator = 2 * Math.Pow(ri, 2);
            return Math.Round(eps_to * es * numerator / denominator, 6);
        }

        /// <summary>
        /// Computes pi·(ri²+ro²)/(es·(ro²−ri²)). Continuing the example:
        /// 45,000·1.25/(30,000,000·0.75) = 0.0025.
        /// </summary>
        public static double GetEps_It_Calc2(double signal, double es, double ro, double ri, double gf)
        {
            var pi = GetPi_Calc1(signal, es, ro, ri, gf);
            var numerator = Math.Pow(ri, 2) + Math.Pow(ro, 2);
            var roSquared = Math.Pow(ro, 2);
            var riSquared = Math.Pow(ri, 2);
            var denominator = es * (roSquared - riSquared);

            return Math.Round(pi * numerator / denominator, 6);
        }

        /// <summary>
        /// Multiplies the Calc2 strain by eb.
        /// </summary>
        public static double GetSig_B_Calc3(double signal, double es, double ro, double ri, double eb, double gf)
        {
            return Math.Round(GetEps_It_Calc2(signal, es, ro, ri, gf) * eb, 6);
        }

        /// <summary>
        /// The signal is divided by 1,000,000 first, and both inner calls use that scaled value.
        /// The result is (sigB·t + pi·ri)/ri, which equals sigB·t/ri + pi. Because every
        /// intermediate step is rounded to six decimals, very small values can lose precision.
        /// </summary>
        public static double GetPii_Calc4(double signal, double es, double ro, double ri, double eb, double t, double gf)
        {
            signal /= 1000000;
            var sigB = GetSig_B_Calc3(signal, es, ro, ri, eb, gf);
            var pi = GetPi_Calc1(signal, es, ro, ri, gf);

            return Math.Round(((sigB * t) + (pi * ri)) / ri, 6);
        }

        /// <summary>
        /// Scales pii by srpp/buopp. CanCalculateCorrectionFactor checks that both are non-zero
        /// before this is used, which avoids dividing by zero.
        /// </summary>
        public static double GetPii_Corrected_Calc5(double pii, double srpp, double buopp)
        {
            return Math.Round(pii * srpp / buopp, 6);
        }

        public static int GetStandardEb(Enums.CartridgeMaterial material)
        {
            switch (material)
            {
                case Enums.CartridgeMaterial.Brass:
                    return ElasticModulusOfCartridge_Brass;
                case Enums.CartridgeMaterial.Steel:
                    return ElasticModulusOfCartridge_Steel;
                case Enums.CartridgeMaterial.Aluminum:
                    return ElasticModulusOfCartridge_Aluminum;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Both bounds are inclusive: 29,000,000 and 30,500,000 are valid, while 28,999,999 is not.
        /// </summary>
        public static bool IsElasticModulusValid_BarrelSteel(int eb)
        {
            return eb >= ElasticModulusOfBarrelSteel_Min && eb <= ElasticModulusOfBarrelSteel_Max;
        }

        /// <summary>
        /// Every listed field must be strictly positive. Only the channel-1 barrel diameters are
        /// checked here.
        /// </summary>
        public static bool IsEligibleForBulletIqV1Recording(Firearm f, Bullet b)
        {
            return  f.Channel1BarrelInnerDiameter > 0 &&
                    f.Channel1BarrelOuterDiameter > 0 &&
                    f.BarrelElasticModulus > 0 &&
                    f.GageFactor > 0 &&
                    b.CartridgeWallThickness > 0 &&
                    b.BulletDiameter > 0 &&
                    b.ElasticModulusOfCartridgeMaterial > 0;
        }

        /// <summary>
        /// Adds one line for each field that equals exactly zero, including the channel-2
        /// diameters. The header text is always included, even when nothing is missing.
        /// </summary>
        public static string GetListOfMissingPropertiesForBulletIqV1Recording(Firearm f, Bullet b, string deviceName)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("The following properties on your selected firearm and bullet are missing values and are required for recording with the " + deviceName + ":" + Environment.NewLine + Environment.NewLine);

            if (f.Channel1BarrelInnerDiameter == 0)
            {
                sb.AppendLine("Firearm -  Channel 1 Barrel Inner Diameter");
            }
            if (f.Channel1BarrelOuterDiameter == 0)
            {
                sb.AppendLine("Firearm -  Channel 1 Barrel Outer Diameter");
            }
            if (f.Channel2BarrelInnerDiameter == 0)
            {
                sb.AppendLine("Firearm -  Channel 2 Barrel Inner Diameter");
            }
            if (f.Channel2BarrelOuterDiameter == 0)
            {
                sb.AppendLine("Firearm -  Channel 2 Barrel Outer Diameter");
            }
            if (f.BarrelElasticModulus == 0)
            {
                sb.AppendLine("Firearm -  Barrel Elastic Modulus");
            }
            if (f.GageFactor == 0)
            {
                sb.AppendLine("Firearm -  Gage Factor");
            }
            if (b.CartridgeWallThickness == 0)
            {
                sb.AppendLine("Bullet -    Cartridge Wall Thickness");
            }
            if (b.BulletDiameter == 0)
            {
                sb.AppendLine("Bullet -    Bullet Diameter");
            }
            if (b.ElasticModulusOfCartridgeMaterial == 0)
            {
                sb.AppendLine("Bullet -    Elastic Modulus of Cartridge Material");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Both values must be non-zero for GetPii_Corrected_Calc5 to give a finite result.
        /// </summary>
        public static bool CanCalculateCorrectionFactor(Firearm firearm)
        {
            return firearm.SRPP != 0 && firearm.BUOPP != 0;
        }

        public static double GetRadius(double diameter)
        {
            return diameter / 2;
        }

        /// <summary>
        /// A divisor of 0 throws DivideByZeroException.
        /// </summary>
        public static bool IsDivisibleBy(int value, int by)
        {
            return value % by == 0;
        }

        /// <summary>
        /// Dual channel, count-based numbers 1, 2, 3 give "1a", "1b", "2a"; 0-based indexes 0, 1, 2
        /// give the same labels. The out flag is true for each "b" label. Single channel with
        /// isRedisplay gives "{eventNumber}a", plus 1 for an index. Without isRedisplay, count 3
        /// gives currentEvent 2, which is "2a".
        /// </summary>
        public static string GetEventDescription(bool dualChannel, int eventNumber, bool isIndexVsCount, out bool currentlyChannel2, bool isRedisplay = false)
        {
            string returnValue;
            int currentEvent = (eventNumber + (isIndexVsCount ? 2 : 1)) / 2;
            if (dualChannel)
            {
                if (Utilities.IsDivisibleBy(eventNumber + (isIndexVsCount ? 1 : 0), 2))
                {
                    returnValue = string.Format("{0}b", currentEvent);
                    currentlyChannel2 = true;
                }
                else
                {
                    returnValue = string.Format("{0}a", currentEvent);
                    currentlyChannel2 = false;
                }
            }
            else
            {
                returnValue = isRedisplay ? string.Format("{0}a", eventNumber + (isIndexVsCount ? 1 : 0)) : string.Format("{0}a", currentEvent + (isIndexVsCount ? 1 : 0));
                currentlyChannel2 = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Device types that match neither constant fall to the default and return "Event".
        /// </summary>
        public static string GetEventType(string deviceType)
        {
            switch (deviceType)
            {
                default:
                    return "Event";
                case Constants.TalredexDevices.RecoilIq_v1:
                    return "Recoil Event";
                case Constants.TalredexDevices.BulletIq_v1:
                    return "Bullet Event";
            }
        }

        /// <summary>
        /// Spins until the wall-clock deadline passes, keeping a CPU core busy and blocking the
        /// calling thread. A zero or negative duration returns after a single check.
        /// </summary>
        public static void SleepFor(double s)
        {
            DateTime t = DateTime.Now.AddSeconds(s);
            do {}
            while (t > DateTime.Now);
        }

        /// <summary>
        /// Only a PointPairList is accepted. The range is inclusive at both ends, so indexes 2 to 4
        /// yield three points, and any bound outside the list throws before anything is copied.
        /// </summary>
        public static IPointList GetPointListSubset(IPointList originalList, int startIndex, int endIndex)
        {
            if (!(originalList is PointPairList originalPointPairList))
            {
                throw new InvalidCastException("IPointList must be a PointPairList to extract a subset.");
            }

            if (startIndex < 0 || endIndex >= originalPointPairList.Count || startIndex > endIndex)
            {
                throw new ArgumentOutOfRangeException("Invalid index range.");
            }

            PointPairList subsetList = new PointPairList();
            for (int i = startIndex; i <= endIndex; i++)
            {
                subsetList.Add(originalPointPairList[i]);
            }

            return subsetList;
        }
    }
}
