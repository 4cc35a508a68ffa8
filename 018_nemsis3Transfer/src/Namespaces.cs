// Functions.cs names these namespaces in its usings. Nothing that this assembly or its callers
// (the web service, 006) do needs a type from them, so they are declared here empty: only so that
// those usings name namespaces that exist.
namespace Schematron.Services { }
namespace Schematron.XmlModel { }
namespace Schematron.Models { }
namespace Nemsis.Common.Helpers { }
namespace Nemsis.Base.Schema { }
namespace Nemsis.Common.Validation { }
