/*
 * Holds an external-contacts pretreatment instruction made of a contact index and a contact mode.
 * Each setter raises a change notification only when the value actually changes. The two values
 * are copied from another instance, read from or written to a Serializer.InstructionExtContacts,
 * and turned into display text by GetParameter. When reading or writing the serializer, the mode
 * is converted in both directions by ExtContactsHelper.MapMode. Each copy override calls its base
 * first, so the shared pretreatment data is handled before these two fields.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTExtContacts : IPretreatmentInstruction
    {
        int Contact{ get; set; }

        ExtContactsModeEnum ContactMode{ get; set; }
    } // IPTExtContacts

    public sealed class InstructionExtContacts : PretreatmentInstrBaseType,  IPTExtContacts
    {
        private int m_contact;
        private ExtContactsModeEnum m_contactMode;

        /// <param name="root"> The root business object</param>
        /// <param name="type"> The bo type</param>
        public InstructionExtContacts( SamplerPretreatment root, PretreatmentPart.DataType type )
            : base( root, type )
        {
        }

        /// <param name="root"> The root business object</param>
        public InstructionExtContacts( SamplerPretreatment root, InstructionExtContacts lower, InstructionExtContacts upper, InstructionExtContacts fullDefault, InstructionExtContacts defaultData )
            : base( root, lower, upper, fullDefault, defaultData )
        {
        }

        public int Contact
        {
            get { return m_contact; }
            set
            {
                // Equal assignments are skipped, so a copy that changes nothing raises no
                // notification.
                if( m_contact != value )
                {
                    m_contact = value;
                    OnPropertyChanged( "Contact" );
                }
            }
        }

        public ExtContactsModeEnum ContactMode
        {
            get { return m_contactMode; }
            set
            {
                if( m_contactMode != value )
                {
                    m_contactMode = value;
                    OnPropertyChanged( "ContactMode" );
                }
            }
        }

        /// <summary>
        /// Returns a new Serializer.InstructionExtContacts, the type that both serializer copy
        /// methods cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionExtContacts();
        }

        /// <param name="src"> The BusinessObject that holds the source data for the copy operation.</param>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // src must be an InstructionExtContacts or this cast throws; both fields go through
            // their setters, so listeners see any change.
            Contact = ( (InstructionExtContacts)src ).Contact;

            ContactMode = ( (InstructionExtContacts)src ).ContactMode;

        }


        /// <param name="serObj"> The Serializer object that holds the source data for the copy operation.</param>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            Contact = ( (Serializer.InstructionExtContacts)serObj ).Contact;
            // The serializer's mode is a separate type, so it is mapped rather than assigned; the
            // contact number passes through unchanged.
            ContactMode = ExtContactsHelper.MapMode( ( (Serializer.InstructionExtContacts)serObj ).ContactMode );

        }

        /// <param name="serObj"> The Serializer object that the source data should be copied to.</param>

        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            ( (Serializer.InstructionExtContacts)serObj ).Contact = Contact;


            ( (Serializer.InstructionExtContacts)serObj ).ContactMode = ExtContactsHelper.MapMode( ContactMode );

        }

        /// <summary>
        /// Builds the text in two steps: the contact number picks a letter name, then the mode
        /// picks a template into which that name is formatted. For example, Contact 2 with
        /// ExtCont_Open gives the Open template filled with String_Contacts_C.
        /// </summary>
        protected override string GetParameter()
        {
            string nrString = string.Empty;
            string stateString = string.Empty;
            // A Contact outside 0 to 3 matches no case and leaves nrString empty, and the template
            // is still formatted with it.
            switch( Contact )
            {
                case 0: nrString = Resources.SamplerPretreatmentResources.String_Contacts_A; break;
                case 1: nrString = Resources.SamplerPretreatmentResources.String_Contacts_B; break;
                case 2: nrString = Resources.SamplerPretreatmentResources.String_Contacts_C; break;
                case 3: nrString = Resources.SamplerPretreatmentResources.String_Contacts_D; break;
            }

            // A mode other than the three listed leaves stateString empty, so the method returns
            // an empty string.
            switch( ContactMode )
            {
                case ExtContactsModeEnum.ExtCont_Closed:
                    stateString = string.Format( Resources.SamplerPretreatmentResources.PT_InstructionExtContacts_Parameter_Closed, nrString );
                    break;
                case ExtContactsModeEnum.ExtCont_NotSet:
                    stateString = string.Format( Resources.SamplerPretreatmentResources.PT_InstructionExtContacts_Parameter_NotSet, nrString );
                    break;
                case ExtContactsModeEnum.ExtCont_Open:
                    stateString = string.Format( Resources.SamplerPretreatmentResources.PT_InstructionExtContacts_Parameter_Open, nrString );
                    break;
            }

            return stateString;
        }

    }
}
