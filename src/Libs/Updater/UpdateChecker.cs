/*
 * Describes an available release read from an XML manifest, and tests whether the update server
 * answers. ExistsOnServer sends an HTTP request and reports whether it returned OK. GetUpdateInfo
 * loads the manifest, finds the App element whose Id attribute equals the given id, and builds an
 * immutable instance from that element's children. IsNewerThan compares the manifest version with
 * a caller's version. Both static methods turn every failure into false or null rather than
 * throwing.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Xml;
using DevExpress.XtraEditors;

namespace School.Libs.Updater
{
    class UpdateChecker
    {
        internal UpdateChecker(Version version, Uri executableUri, string executableName, string description, Uri queryUri, Uri updateFilesUri, Uri updateWorkerUri)
        {
            this.Version = version;
            this.ExecutableUri = executableUri;
            this.ExecutableName = executableName;
            this.Description = description;
            this.QueryUri = queryUri;
            this.UpdateFilesUri = updateFilesUri;
            this.UpdateWorker = updateWorkerUri;
        }

        public Uri UpdateWorker { get; }
        public Version Version { get; }
        public Uri ExecutableUri { get; }
        public string ExecutableName { get; }
        public string Description { get; }
        public Uri UpdateFilesUri { get; }
        public Uri QueryUri { get; }

        public bool IsNewerThan(Version version)
        {
            return this.Version > version;
        }

        public static bool ExistsOnServer(Uri updateServerUri)
        {
            try
            {
                // These ServicePointManager settings are process-wide, so they also apply to every
                // later web request in the application.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(updateServerUri.AbsoluteUri);

                // GetResponse throws for error statuses such as 404, and the catch turns that into
                // false.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    return response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception e)
            {
                string msg = e.Message;
                return false;
            }
        }

        public static UpdateChecker GetUpdateInfo(Uri updateUri, string appId)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // A null XmlResolver stops the loader from resolving external resources the
                // document refers to.
                document.XmlResolver = null;
                document.Load(updateUri.AbsoluteUri);
                if (document.DocumentElement == null) return null;

                // The double slash searches the whole document rather than only the root's direct
                // children, and the first App with a matching Id is used.
                XmlNode node = document.DocumentElement.SelectSingleNode("//App[@Id='" + appId + "']");
                if (node == null) return null;

                // Each of these child elements must exist and parse. A missing element causes a
                // null reference and a malformed version or URI throws; either way the catch
                // returns null.
                Version version = Version.Parse(node["Version"].InnerText);
                Uri queryUri = new Uri(node["QueryUri"].InnerText);
                Uri execuatableUri = new Uri(node["ExecutableUri"].InnerText);
                string execuatableName = node["ExecutableName"].InnerText;
                string description = node["Description"].InnerText;
                Uri updateFilesUri = new Uri(node["UpdateFilesUri"].InnerText);
                Uri updateWorkerUri = new Uri(node["UpdateWorkerUri"].InnerText);

                return new UpdateChecker(version, execuatableUri, execuatableName, description, queryUri, updateFilesUri, updateWorkerUri);
            }
            catch
            {
                return null;
            }
        }
    }
}
