// Stand-in for the Saxon XSLT processor's .NET API (Saxon.Api), which no package registry here
// serves: only the members the Schematron validator calls, handing on to System.Xml.Xsl. That is
// an XSLT 1.0 processor, so the stylesheets run through it must be XSLT 1.0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Saxon.Api
{
    public class Processor
    {
        /// <summary>Compile and run-time error messages are written here as well as thrown.</summary>
        public TextWriter ErrorWriter { get; set; }

        public DocumentBuilder NewDocumentBuilder()
        {
            return new DocumentBuilder();
        }

        public XsltCompiler NewXsltCompiler()
        {
            return new XsltCompiler(this);
        }

        internal void Report(Exception e)
        {
            if (ErrorWriter != null)
            {
                ErrorWriter.WriteLine(e.Message);
                ErrorWriter.Flush();
            }
        }
    }

    public class XdmNode
    {
        internal readonly XPathDocument Document;

        internal XdmNode(XPathDocument document)
        {
            Document = document;
        }
    }

    public class DocumentBuilder
    {
        public Uri BaseUri { get; set; }

        public XdmNode Build(TextReader input)
        {
            using (XmlReader reader = XmlReader.Create(input, new XmlReaderSettings(), BaseUri == null ? "" : BaseUri.AbsoluteUri))
            {
                return new XdmNode(new XPathDocument(reader));
            }
        }
    }

    public class XsltCompiler
    {
        private readonly Processor processor;

        internal XsltCompiler(Processor processor)
        {
            this.processor = processor;
        }

        /// <summary>Each compile error is added here before Compile throws it.</summary>
        public IList<StaticError> ErrorList { get; set; }

        public XsltExecutable Compile(Stream input)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            try
            {
                using (XmlReader reader = XmlReader.Create(input))
                {
                    transform.Load(reader, new XsltSettings(true, false), new XmlUrlResolver());
                }
            }
            catch (Exception e) when (e is XsltException || e is XmlException)
            {
                StaticError error = new StaticError(e);
                if (ErrorList != null)
                {
                    ErrorList.Add(error);
                }
                processor.Report(e);
                throw error;
            }
            return new XsltExecutable(transform, processor);
        }
    }

    public class XsltExecutable
    {
        internal readonly XslCompiledTransform Transform;
        internal readonly Processor Processor;

        internal XsltExecutable(XslCompiledTransform transform, Processor processor)
        {
            Transform = transform;
            Processor = processor;
        }

        public XsltTransformer Load()
        {
            return new XsltTransformer(this);
        }
    }

    public class XsltTransformer
    {
        private readonly XsltExecutable executable;

        internal XsltTransformer(XsltExecutable executable)
        {
            this.executable = executable;
        }

        public XdmNode InitialContextNode { get; set; }

        /// <summary>Kept for the caller; an XSLT 1.0 stylesheet writes no secondary results.</summary>
        public Uri BaseOutputUri { get; set; }

        public void Run(Serializer destination)
        {
            try
            {
                executable.Transform.Transform(InitialContextNode.Document, null, destination.Writer);
            }
            catch (XsltException e)
            {
                executable.Processor.Report(e);
                throw new DynamicError(e);
            }
        }
    }

    public class Serializer
    {
        internal TextWriter Writer { get; private set; }

        public void SetOutputWriter(TextWriter textWriter)
        {
            Writer = textWriter;
        }
    }

    /// <summary>An error found while compiling a stylesheet.</summary>
    public class StaticError : Exception
    {
        internal StaticError(Exception cause) : base(cause.Message, cause)
        {
        }
    }

    /// <summary>An error raised while a stylesheet runs.</summary>
    public class DynamicError : Exception
    {
        internal DynamicError(Exception cause) : base(cause.Message, cause)
        {
        }
    }
}
