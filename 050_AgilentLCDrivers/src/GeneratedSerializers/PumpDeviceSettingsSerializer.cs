namespace GeneratedSerializers {

    /// <summary>
    /// Serializer for the pump device settings document. No pre-built serializer came with the code for this type, so the framework's
    /// XmlSerializer builds it from the type's serialization attributes.
    /// </summary>
    public static class PumpDeviceSettingsSerializer {

        public static System.Xml.Serialization.XmlSerializer Create() {
            return new System.Xml.Serialization.XmlSerializer(typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceSettings));
        }
    }
}
