/*
 * Exposes three web service URLs read from app settings, plus a helper that masks all but the last
 * four characters of a string.
 */
using System;
using System.Configuration;
using Advanced.WebService.Director.Configuration;

namespace Advanced.WebService.Director
{
    public static class Utility
    {
        #region Property(ies)
        public static string CISURL
        {
            get
            {
                string result = "";
                try
                {
                    // A missing key gives null from AppSettings, so ToString throws and the catch
                    // leaves the empty string; the other two URL properties work the same way.
                    result = ConfigurationManager.AppSettings["CISInfinityWSUrl"].ToString();
                }
    			catch ( Exception )
                {
                }
                return (result);			
            }
        }
        public static string PaymentGatewayURL
        {
            get
            {
                string result = "";
                try
                {
                    result = ConfigurationManager.AppSettings["PaymentGatewayWSUrl"].ToString();
                }
    			catch ( Exception )
                {
                }
                return (result);
            }
        }
        public static string InfinityLinkURL
        {
            get
            {
                string result = "";
                try
                {
                    result = ConfigurationManager.AppSettings["InfinityLinkWSUrl"].ToString();
                }
    			catch ( Exception )
                {
                }
                return (result);			
            }
        }
        #endregion

        #region Methods
        public static string Abbreviate( string input )
        {
            bool ret = !string.IsNullOrEmpty( input );
            if( !ret )
            {
                return string.Empty;
            }

            // Inputs of four characters or fewer are always masked as exactly four asterisks.
            ret = input.Length > 4;
            if( !ret )
            {
                return @"****";
            }

            // Keeps the last four characters and pads with asterisks to the input's length, so
            // "123456789" becomes "*****6789".
            return input.Substring(input.Length - 4).PadLeft(input.Length, '*');
        }
        #endregion

    }
}
