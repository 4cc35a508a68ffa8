namespace nemsis350demog {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroupDVehicle01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnits DistanceUnit { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
