namespace GeneratedSerializers {
    
    /// <summary>
    /// Serializer of the sampler's wellplate type definitions (root element WellPlateDefinitions).
    /// </summary>
    public static class WellPlateDefinitionsSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new System.Xml.Serialization.XmlSerializer(typeof(global::Agilent.LCDrivers.Sampler.Serializer.WellPlateDefinitions));
        }
    }
}
