/*
 * Builds a native iOS ad request from a managed AdRequest and returns its handle. It creates an
 * empty request through Externs, then copies each part of the request onto it: keywords, test
 * devices, optional fields and extras.
 */
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.iOS
{
    internal class Utils
    {
        public static IntPtr BuildAdRequest(AdRequest request) 
        {
            IntPtr requestId = Externs.GADUCreateRequest();

            foreach (string keyword in request.Keywords)
            {
                Externs.GADUAddKeyword(requestId, keyword);
            }

            foreach (string testDevice in request.TestDevices)
            {
                Externs.GADUAddTestDevice(requestId, testDevice);
            }

            // Nullable fields are forwarded only when set, so unset ones keep whatever the native
            // request holds by default.
            if (request.Birthday != null)
            {
                DateTime birthday = (DateTime)request.Birthday;
                // Only year, month and day cross to native code; the time of day is dropped.
                Externs.GADUSetBirthday(requestId, birthday.Year,
                                        birthday.Month, birthday.Day);
            }

            if (request.Gender != null)
            {
                // The gender enum crosses as its underlying integer value.
                Externs.GADUSetGender(requestId, (int)request.Gender);
            }

            if (request.TagForChildDirectedTreatment != null)
            {
                Externs.GADUTagForChildDirectedTreatment(
                    requestId, (bool)request.TagForChildDirectedTreatment);
            }

            foreach (KeyValuePair<string, string> pair in request.Extras)
            {
                Externs.GADUSetExtra(requestId, pair.Key, pair.Value);
            }

            // Sets a fixed request agent on every request built here.
            Externs.GADUSetRequestAgent(requestId, "unity-3.0.3");

            return requestId;
        }
    }
}
