namespace GeneratedSerializers
{
    using System.Xml.Serialization;

    public static partial class SamplerCommandSerializer
    {
        private static partial class Content
        {
            public partial class XmlSerializationReaderCommandBaseType : System.Xml.Serialization.XmlSerializationReader
            {
                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType Read28_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id17_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                        return null;
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType();
                    bool[] paramsRead = new bool[17];
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations28 = 0;
                    int readerCount28 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            if (((!paramsRead[0] && ((object)this.Reader.LocalName == (object)id59_Metering_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Metering_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)this.Reader.LocalName == (object)id60_Metering_FlushFactor)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Metering_FlushFactorSpecified = true;
                                o.@Metering_FlushFactor = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)this.Reader.LocalName == (object)id61_Metering_Flow)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Metering_FlowSpecified = true;
                                o.@Metering_Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)this.Reader.LocalName == (object)id62_Metering_Solvent)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Metering_SolventSpecified = true;
                                o.@Metering_Solvent = this.Read27_FlexCubeSolventType(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] && ((object)this.Reader.LocalName == (object)id63_Solvent1_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent1_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] && ((object)this.Reader.LocalName == (object)id64_Solvent1_FlushFactor)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent1_FlushFactorSpecified = true;
                                o.@Solvent1_FlushFactor = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] && ((object)this.Reader.LocalName == (object)id65_Solvent1_Flow)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent1_FlowSpecified = true;
                                o.@Solvent1_Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] && ((object)this.Reader.LocalName == (object)id66_Solvent2_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent2_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!paramsRead[8] && ((object)this.Reader.LocalName == (object)id67_Solvent2_FlushFactor)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent2_FlushFactorSpecified = true;
                                o.@Solvent2_FlushFactor = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((!paramsRead[9] && ((object)this.Reader.LocalName == (object)id68_Solvent2_Flow)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent2_FlowSpecified = true;
                                o.@Solvent2_Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((!paramsRead[10] && ((object)this.Reader.LocalName == (object)id69_Solvent3_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent3_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((!paramsRead[11] && ((object)this.Reader.LocalName == (object)id70_Solvent3_FlushFactor)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent3_FlushFactorSpecified = true;
                                o.@Solvent3_FlushFactor = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((!paramsRead[12] && ((object)this.Reader.LocalName == (object)id71_Solvent3_Flow)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent3_FlowSpecified = true;
                                o.@Solvent3_Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((!paramsRead[13] && ((object)this.Reader.LocalName == (object)id72_NeedleWash_DoWash)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleWash_DoWash = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (((!paramsRead[14] && ((object)this.Reader.LocalName == (object)id73_NeedleWash_Duration)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleWash_DurationSpecified = true;
                                o.@NeedleWash_Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((!paramsRead[15] && ((object)this.Reader.LocalName == (object)id74_NeedleSeatbackFlush_Flow)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleSeatbackFlush_FlowSpecified = true;
                                o.@NeedleSeatbackFlush_Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (((!paramsRead[16] && ((object)this.Reader.LocalName == (object)id75_NeedleSeatbackFlush_Duration)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleSeatbackFlush_DurationSpecified = true;
                                o.@NeedleSeatbackFlush_Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else
                            {
                                this.UnknownNode(((object)(o)), @":Metering_DoPurge, :Metering_FlushFactor, :Metering_Flow, :Metering_Solvent, :Solvent1_DoPurge, :Solvent1_FlushFactor, :Solvent1_Flow, :Solvent2_DoPurge, :Solvent2_FlushFactor, :Solvent2_Flow, :Solvent3_DoPurge, :Solvent3_FlushFactor, :Solvent3_Flow, :NeedleWash_DoWash, :NeedleWash_Duration, :NeedleSeatbackFlush_Flow, :NeedleSeatbackFlush_Duration");
                            }
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), @":Metering_DoPurge, :Metering_FlushFactor, :Metering_Flow, :Metering_Solvent, :Solvent1_DoPurge, :Solvent1_FlushFactor, :Solvent1_Flow, :Solvent2_DoPurge, :Solvent2_FlushFactor, :Solvent2_Flow, :Solvent3_DoPurge, :Solvent3_FlushFactor, :Solvent3_Flow, :NeedleWash_DoWash, :NeedleWash_Duration, :NeedleSeatbackFlush_Flow, :NeedleSeatbackFlush_Duration");
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations28, ref readerCount28);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType Read27_FlexCubeSolventType(string s)
                {
                    switch (s)
                    {
                        case @"Solvent1":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent1;
                        case @"Solvent2":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent2;
                        case @"Solvent3":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent3;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType));
                    }
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType Read29_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id16_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                    {
                        return null;
                    }

                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType();
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations29 = 0;
                    int readerCount29 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations29, ref readerCount29);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType Read30_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id15_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                        return null;
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType();
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations30 = 0;
                    int readerCount30 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            if (((!paramsRead[0] && ((object)this.Reader.LocalName == (object)id72_NeedleWash_DoWash)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleWash_DoWash = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)this.Reader.LocalName == (object)id73_NeedleWash_Duration)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleWash_DurationSpecified = true;
                                o.@NeedleWash_Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)this.Reader.LocalName == (object)id63_Solvent1_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent1_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)this.Reader.LocalName == (object)id66_Solvent2_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent2_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] && ((object)this.Reader.LocalName == (object)id69_Solvent3_DoPurge)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@Solvent3_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] && ((object)this.Reader.LocalName == (object)id76_PurgeFlow)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@PurgeFlowSpecified = true;
                                o.@PurgeFlow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] && ((object)this.Reader.LocalName == (object)id77_PurgeDuration)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@PurgeDurationSpecified = true;
                                o.@PurgeDuration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] && ((object)this.Reader.LocalName == (object)id78_InjectionValve_DoSwitching)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@InjectionValve_DoSwitching = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else
                            {
                                this.UnknownNode(((object)(o)), @":NeedleWash_DoWash, :NeedleWash_Duration, :Solvent1_DoPurge, :Solvent2_DoPurge, :Solvent3_DoPurge, :PurgeFlow, :PurgeDuration, :InjectionValve_DoSwitching");
                            }
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), @":NeedleWash_DoWash, :NeedleWash_Duration, :Solvent1_DoPurge, :Solvent2_DoPurge, :Solvent3_DoPurge, :PurgeFlow, :PurgeDuration, :InjectionValve_DoSwitching");
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType Read31_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id14_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                    {
                        return null;
                    }

                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType();
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations31 = 0;
                    int readerCount31 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations31, ref readerCount31);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType Read32_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id13_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                    {
                        return null;
                    }

                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations32 = 0;
                    int readerCount32 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            if (((!paramsRead[0] && ((object)this.Reader.LocalName == (object)id79_NeedleWash)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@NeedleWash = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)this.Reader.LocalName == (object)id80_WashSolvent1)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@WashSolvent1 = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)this.Reader.LocalName == (object)id81_WashSolvent2)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@WashSolvent2 = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)this.Reader.LocalName == (object)id82_WashSolvent3)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@WashSolvent3 = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                this.UnknownNode(((object)(o)), @":NeedleWash, :WashSolvent1, :WashSolvent2, :WashSolvent3");
                            }
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), @":NeedleWash, :WashSolvent1, :WashSolvent2, :WashSolvent3");
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations32, ref readerCount32);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp Read33_SamplerCommand_HipNeedleUp(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id12_SamplerCommand_HipNeedleUp) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                        return null;
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp();
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations33 = 0;
                    int readerCount33 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial Read34_SamplerCommand_ReleaseVial(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id11_SamplerCommand_ReleaseVial) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                        return null;
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial();
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations34 = 0;
                    int readerCount34 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations34, ref readerCount34);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition Read36_SamplerCommand_ValvePosition(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id10_SamplerCommand_ValvePosition) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                    {
                        return null;
                    }

                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations35 = 0;
                    int readerCount35 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            if (((!paramsRead[0] && ((object)this.Reader.LocalName == (object)id83_ValvePosition)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@ValvePosition = this.Read35_SetValvePositionType(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else
                            {
                                this.UnknownNode(((object)(o)), @":ValvePosition");
                            }
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), @":ValvePosition");
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations35, ref readerCount35);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType Read35_SetValvePositionType(string s)
                {
                    switch (s)
                    {
                        case @"Mainpass":
                            return Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType.Mainpass;
                        case @"Bypass":
                            return Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType.Bypass;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType));
                    }
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle Read37_SamplerCommand_HipWashNeedle(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id9_SamplerCommand_HipWashNeedle) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                        return null;
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle();
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations36 = 0;
                    int readerCount36 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), string.Empty);
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations36, ref readerCount36);
                    }

                    this.ReadEndElement();
                    return o;
                }

                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump Read38_SamplerCommand_PrimePump(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = this.ReadNull();
                    }

                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id8_SamplerCommand_PrimePump) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }

                    if (isNull)
                    {
                        return null;
                    }

                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute())
                    {
                        if (!this.IsXmlnsAttribute(this.Reader.Name))
                        {
                            this.UnknownNode(((object)(o)));
                        }
                    }

                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement)
                    {
                        this.Reader.Skip();
                        return o;
                    }

                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations37 = 0;
                    int readerCount37 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            if (((!paramsRead[0] && ((object)this.Reader.LocalName == (object)id84_FlushDuration)) && ((object)this.Reader.NamespaceURI == (object)id2_Item)))
                            {
                                o.@FlushDuration = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else
                            {
                                this.UnknownNode(((object)(o)), @":FlushDuration");
                            }
                        }
                        else
                        {
                            this.UnknownNode(((object)(o)), @":FlushDuration");
                        }

                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations37, ref readerCount37);
                    }

                    this.ReadEndElement();
                    return o;
                }
            }
        }
    }
}
