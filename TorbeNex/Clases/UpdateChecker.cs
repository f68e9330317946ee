/*
 * Decides whether a newer build exists by reading a remote XML manifest, whose address comes from
 * WebServiceConfig.URLActualizaciones, and comparing the Version found there with the running
 * assembly's version. The constructor fixes the current version and the manifest address.
 * CheckForUpdate then streams the manifest, fills NewVersion, and sets UpdateAvailable, Error and
 * Message for the caller to read afterwards. Failures inside the try become Error = true plus a
 * Spanish Message instead of being thrown.
 */
using System;
using System.Net;
using System.Xml;

namespace TorbeNex.Clases
{
    /// <summary>
    /// UpdateChecker class for EXE
    /// </summary>
    public class UpdateChecker
    {
        private string xmlURL;
        private string downloadURL;
        private Version currentVersion;
        /// <summary>
        /// Stays null until a Version element is parsed, and keeps the value of an earlier call
        /// when a later call finds none.
        /// </summary>
        private Version newVersion;
        private XmlTextReader xmlReader;
        private bool updateAvailable;
        private bool error;
        private string message;

        //Get the current version
        public Version CurrentVersion
        {
            get { return currentVersion; }
            private set { currentVersion = value; }
        }

        //Get the new version
        public Version NewVersion
        {
            get { return newVersion; }
            private set { newVersion = value; }
        }

        //Get the availability of updates
        public bool UpdateAvailable
        {
            get { return updateAvailable; }
            private set { updateAvailable = value; }
        }

        //Get the URL of the XML file
        private string XmlURL
        {
            get { return xmlURL; }
            set { xmlURL = value; }
        }

        //Get the XmlTextReader object
        private XmlTextReader XmlReader
        {
            get { return xmlReader; }
            set { xmlReader = value; }
        }

        //Get the error status
        public bool Error
        {
            get { return error; }
            private set { error = value; }
        }

        //Get the error message
        public string Message
        {
            get { return message; }
            private set { message = value; }
        }

        //Let's fill the variables now
        public UpdateChecker()
        {
            UpdateAvailable = false; //Lets asume that there is no update yet.
            // Reading this member runs WebServiceConfig's static constructor on first use, which
            // opens and seeds the shared config file.
            XmlURL = WebServiceConfig.URLActualizaciones;
            CurrentVersion = new Version(Product.AssemblyVersion);
        }

        public void CheckForUpdate()
        {
            // Each call gets a fresh reader, so CheckForUpdate can be called again. The reader is
            // created before the try, so the finally can close it.
            XmlReader = new XmlTextReader(XmlURL);
            XmlReader.DtdProcessing = DtdProcessing.Ignore;
            try
            {
                XmlReader.MoveToContent();
                string elementName = "";

                // The expected shape is a Garvelix root, holding an element named after
                // Product.AssemblyTitle, whose Version child has text such as 1.2.0.0. Any other
                // root leaves NewVersion unset.
                if ((XmlReader.NodeType == XmlNodeType.Element) && (XmlReader.Name == "Garvelix"))
                {
                    // Once the product element is found, the inner loop reads on to the end of the
                    // document, so the outer loop ends with it.
                    while (XmlReader.Read())
                    {
                        if ((XmlReader.NodeType == XmlNodeType.Element) && (XmlReader.Name == Product.AssemblyTitle))
                        {
                            while (XmlReader.Read())
                            {
                                if ((XmlReader.NodeType == XmlNodeType.Element))
                                {
                                    // Holds the last element name seen, and the next text node is
                                    // attributed to it. A later Version text overwrites an earlier
                                    // one.
                                    elementName = XmlReader.Name;
                                }
                                else
                                {
                                    if ((XmlReader.NodeType == XmlNodeType.Text) && (XmlReader.HasValue))
                                    {
                                        switch (elementName)
                                        {
                                            case "Version":
                                                // Malformed text, such as 1.x, throws here and lands
                                                // in the generic catch below.
                                                NewVersion = new Version(XmlReader.Value);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (CurrentVersion.CompareTo(NewVersion) < 0)
                {
                    UpdateAvailable = true;
                    Error = false;
                    Message = "Existe una actualización disponible. Versión " + NewVersion;
                }
                else
                {
                    UpdateAvailable = false;
                    Error = false;
                    Message = "La aplicación está actualizazda.";
                }
            }
            catch (WebException webE)
            {
                // UpdateAvailable is not touched on error and keeps its previous value.
                Error = true;
                Message = "La aplicación no pudo determinar si hay una actualización (web exception). \r\n" + webE.Message;
            }
            catch (Exception e)
            {
                Error = true;
                Message = "Ocurrió un error al tratar de buscar una actualización (exception). \r\n" + e.Message;
            }
            finally
            {
                XmlReader.Close();
            }

        }
    }
}
