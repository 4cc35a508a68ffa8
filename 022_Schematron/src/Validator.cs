/*
 * Runs a chosen set of XSL stylesheets through Saxon against one XML document and collects one
 * SchematronResult per stylesheet. The constructor builds the stylesheet list from a configured
 * base directory, a version folder and requested dataset subfolders. Callers must then set
 * FileToValidateDirectory before Validate, which otherwise throws. Validate parses the document
 * once, then compiles and runs each stylesheet in list order, passing each output to
 * SchematronHandler.Parse. Saxon's error output is captured in memory and printed to the console
 * when a Saxon error is caught and rethrown.
 */
using System;
using Saxon.Api;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;

namespace Schematron
{
    public class Validator
    {
        /*
         * Directory to search for XSLs, not files to be validated.
         * Subfolders must be named for NEMSIS version
         *      eg 3.4.0 or 3.04.
         * Subfolders from there are organized by what
         * Fed Standard(s) we care about
         */
        private string XSL_DIRECTORY = ConfigurationManager.AppSettings["schematronFileDirectory"];

        /// <summary>
        /// Reassigned for each stylesheet in Validate, so after a call it holds the last
        /// transformer loaded.
        /// </summary>
        private Saxon.Api.XsltTransformer xslt2;
        private XmlWriterSettings writeSettings;
        private Processor processor;
        private string _directory;
        private List<String> XSLValidationFiles;
        /// <summary>
        /// Convert.ToInt32 returns 0 for a null string, so if both keys are absent both fields are
        /// 0.
        /// </summary>
        int NorraTiaSetEnum = Convert.ToInt32(ConfigurationManager.AppSettings["NorraTiaSetEnum"]);
        int DNorraTiaSetEnum = Convert.ToInt32(ConfigurationManager.AppSettings["DNorraTiaSetEnum"]);

        public String FileToValidateDirectory
        {
            get { return _directory; }
            set { _directory = value; }
        }

        /// <summary>
        /// The base stylesheet for the dataset type goes first, then every .xsl under each
        /// requested dataset subfolder; missing files or folders are skipped without error. Any
        /// type other than DNorraTiaSetEnum is treated as EMS.
        /// </summary>
        public Validator(string[] datasets, int nemsisDataSetType, string nemsisVerison)
        {
            XSLValidationFiles = new List<string>();
            processor = new Saxon.Api.Processor();

            writeSettings = new XmlWriterSettings();
            writeSettings.OmitXmlDeclaration = true;
            writeSettings.NewLineHandling = NewLineHandling.Entitize;
            writeSettings.Indent = true;
            writeSettings.NamespaceHandling = NamespaceHandling.OmitDuplicates;

            // Paths are built by plain concatenation, so the configured base must end with a
            // separator: "C:\xsl\" + "3.4.0" gives "C:\xsl\3.4.0\EMS\". The field is per instance,
            // so each Validator starts again from the configured value.
            if (nemsisDataSetType.Equals(DNorraTiaSetEnum))
            {
                XSL_DIRECTORY = XSL_DIRECTORY + nemsisVerison + Path.DirectorySeparatorChar + "DEMOG" + Path.DirectorySeparatorChar;
                if (System.IO.File.Exists(XSL_DIRECTORY + "DNorraTiaSetFinal.xsl"))
                {
                    XSLValidationFiles.Add(XSL_DIRECTORY + "DNorraTiaSetFinal.xsl");
                }
            }
            else
            {
                XSL_DIRECTORY = XSL_DIRECTORY + nemsisVerison + Path.DirectorySeparatorChar + "EMS" + Path.DirectorySeparatorChar;
                if (System.IO.File.Exists(XSL_DIRECTORY + "NorraTiaSetFinal.xsl"))
                {
                    XSLValidationFiles.Add(XSL_DIRECTORY + "NorraTiaSetFinal.xsl");
                }
            }

            foreach (string pubSchematron in datasets)
            {
                if (System.IO.Directory.Exists(XSL_DIRECTORY + pubSchematron))
                {
                    // The search recurses into nested folders, and GetFiles does not guarantee any
                    // order, so stylesheets from one dataset may run in any order.
                    foreach (string xslFileToApply in Directory.GetFiles(XSL_DIRECTORY + pubSchematron, "*.xsl", System.IO.SearchOption.AllDirectories).Select(f => Path.GetFullPath(f)))
                    {
                        XSLValidationFiles.Add(xslFileToApply);
                    }
                }
            }

            // An empty directory is the signal Validate checks before doing any work.
            FileToValidateDirectory = "";
        }

        /// <summary>
        /// Any exception stops the loop and discards the results gathered so far. An empty
        /// stylesheet list returns an empty array.
        /// </summary>
        public SchematronResult[] Validate(String xml, String filename)
        {
            List<SchematronResult> resultsets = new List<SchematronResult>();

            if (FileToValidateDirectory.Equals(""))
            {
                throw new Exception("Directory is not set");
            }

            // This stream collects what Saxon writes to ErrorWriter; disposing sw at the end of
            // the using block also closes it.
            Stream saxonStream = new MemoryStream();

            using (StreamWriter sw = new StreamWriter(saxonStream))
            using (var sr = new System.IO.StringReader(xml))
            {
                DocumentBuilder builde = processor.NewDocumentBuilder();
                processor.ErrorWriter = sw;

                // The combined path must be absolute, since new Uri throws UriFormatException on a
                // relative one.
                builde.BaseUri = new Uri(Path.Combine(FileToValidateDirectory, filename));
                XdmNode node = builde.Build(sr);

                foreach (string validationFile in XSLValidationFiles)
                {
                    List<StaticError> errors = new List<StaticError>();
                    // A new compiler and error list are created per stylesheet, and every Validate
                    // call compiles every file again; nothing is cached.
                    XsltCompiler compiler = processor.NewXsltCompiler();
                    compiler.ErrorList = errors;


                    using (Stream s = new FileStream(validationFile, FileMode.Open, FileAccess.Read))
                    {
                        xslt2 = compiler.Compile(s).Load();                
                    }

                    xslt2.InitialContextNode = node;
                    if (errors.Count > 0)
                    {
                        Console.Write("here");
                    }

                    // FileToValidateDirectory must also parse as an absolute URI here.
                    xslt2.BaseOutputUri = new Uri(FileToValidateDirectory);
                    Serializer serializer = new Serializer();

                    using (StringWriter stw = new System.IO.StringWriter())
                    using (var writer = System.Xml.XmlWriter.Create(stw, writeSettings))
                    {
                        // The serializer writes the transform output straight into stw, so
                        // stw.ToString after Run gives the full result text.
                        serializer.SetOutputWriter(stw);
                        try
                        {
                            xslt2.Run(serializer);
                            resultsets.Add(SchematronHandler.Parse(validationFile, stw.ToString()));
                        }
                        catch (Exception e)
                        {
                            if (e is Saxon.Api.StaticError || e is Saxon.Api.DynamicError)
                            {
                                sw.Flush();
                                // The position is rewound after flushing so the reader starts at
                                // Saxon's first error line.
                                saxonStream.Position = 0;
                                // leaveOpen is true so disposing the reader does not close
                                // saxonStream, which sw still owns.
                                using (System.IO.StreamReader reader = new StreamReader(saxonStream, System.Text.Encoding.UTF8, true, 1024, true))
                                {
                                    Console.Write(reader.ReadToEnd());
                                }
                            }
                            // throw alone keeps the original stack trace; exceptions that are not
                            // Saxon errors are rethrown without the console dump.
                            throw;
                        }
                    }
                }
            }
            return resultsets.ToArray();
        }
    }
}
