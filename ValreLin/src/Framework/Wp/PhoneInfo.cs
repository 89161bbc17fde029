using System;
using Microsoft.Phone.Info;

namespace Framework.Wp
{
    /// <summary>
    ///  A device info helper which does nothing more than giving some info on the target device.
    /// </summary>
    internal class PhoneInfo
    {
        /// <summary>
        /// Gets the anonymous id of the user currently logged in.
        /// Falls back to "ANID2" if "ANID" is not available.
        /// </summary>
        public static string GetUserId()
        {
                object id;
                if (UserExtendedProperties.TryGetValue("ANID", out id) && id != null)
                {
                    string idString = id.ToString();
                    // Keeps the text from index 2 up to the first '&': "A=1234&B=x" gives "1234".
                    // Without a '&' the length is negative and Substring throws
                    // ArgumentOutOfRangeException to the caller.
                    return idString.Substring(2, idString.IndexOf('&') - 2);
                }

                // Fallback
                if (UserExtendedProperties.TryGetValue("ANID2", out id) && id != null)
                {
                    // The fallback value is returned whole, not trimmed like ANID.
                    return id.ToString();
                }
                // Never null; empty when neither property is available.
                return string.Empty;                
        }

        /// <summary>
        /// Returns a base64-encoded ID unique to the phone that is not the user's Live ID.
        ///  This can change if the owner does a full factory reset which overwrites the OS and erases all user data.
        ///  So this ID should not be used to enable or disable content.
        /// </summary>
        public static string GetDeviceUniqueId()
        {
                // "DeviceUniqueId" is the built-in setting.
                object value;
                if (DeviceExtendedProperties.TryGetValue("DeviceUniqueId", out value))
                {
                    // A value that is not a byte[] throws InvalidCastException here.
                    var tvalue = (byte[])value;
                    return Convert.ToBase64String(tvalue);
                }
                else
                {
                    return string.Empty;
                }
            
        }

        /// <summary>
        /// Returns the number of processors of the target device.
        /// Reads Environment.ProcessorCount and falls back to 1 if reading it fails.
        /// </summary>
        public static int GetProcessorCount()
        {   
            int processorCount = 1;
            try{
                processorCount = System.Environment.ProcessorCount;
            } catch (Exception) {
                // Nothing, keep the fallback of 1.
            }

            return processorCount;
        }
    }
}
