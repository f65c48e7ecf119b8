/*
 * Holds a plain data type for a development news post: an ID, a title, a body and two nullable
 * timestamps. It has no behaviour, so its values are only what callers assign.
 */
using System;
using System.Xml.Serialization;
using Xamarin.Forms;
using TelteNex;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using TelteNex.Helper_Classes;
using System.Xml.Schema;
using static TelteNex.ViewModels.UserModel;
using static TelteNex.ViewModels.SystemSettingsModel;
using PCLStorage;
using static TelteNex.AccountingExtensions;
using TelteNex.Models;

namespace TelteNex.ViewModels
{
    public class DevelopmentNewsPostModel
    {
        public class DevelopmentNewsPost
        {
            public Guid DevelopmentNewsID { get; set; }
            public string Title { get; set; }
            public string Body { get; set; }
            /// <summary>
            /// Both dates are nullable and stay null until set.
            /// </summary>
            public DateTime? CreatedDate { get; set; }
            public DateTime? UpdateDate { get; set; }
        }
    }
}
