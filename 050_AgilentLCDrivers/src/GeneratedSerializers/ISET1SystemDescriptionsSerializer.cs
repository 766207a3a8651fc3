namespace GeneratedSerializers {

    /// <summary>
    /// Serializer for the ISET system descriptions (pump and sampler emulation data). No pre-built serializer came with the code for this type, so the framework's
    /// XmlSerializer builds it from the type's serialization attributes.
    /// </summary>
    public static class ISET1SystemDescriptionsSerializer {

        public static System.Xml.Serialization.XmlSerializer Create() {
            return new System.Xml.Serialization.XmlSerializer(typeof(global::Agilent.LCDrivers.ISETBase.Serializer.ISET1SystemDescriptions));
        }
    }
}
