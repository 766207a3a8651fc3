/*
 * Base for LC pretreatment BOs. It holds a pretreatment configuration created by the derived
 * class, exposes and serializes the current pretreatment, and validates and repairs pretreatment
 * programs. IsPretreatmentConsistent runs a plausibility pass and then a limit pass over one
 * shared exclusion context, and writes the errors onto the affected objects.
 * MakePretreatmentConsistent removes unmapped instructions, resets failing properties to defaults
 * and validates again. CreateAuditTrail compares two BOs of this type and keeps only the entries
 * the derived class gives text. The interface members forward here, casting IPretreatment
 * arguments to T.
 */
using System; 
using System.Collections.Generic; 

using System.Reflection;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Base class for pretreatment BOs
    /// </summary>
    public abstract class LCPretreatmentBaseBO<T, TConfig> :
                                                    DriverReportableBaseBO<T>, 
                                                    IGenericLCPretreatmentBO, 
                                                    ITemporaryPretreatmentBOAccess
        where T : PretreatmentBaseType
        where TConfig : LCConfigBaseType
    {
        /// <summary>
        /// Static fields in a generic class exist once per constructed type, so every BO of the
        /// same T and TConfig shares one manager, fetched by the first constructor that finds it
        /// null.
        /// </summary>
        private static ResourceManager m_xmlResourceManager;
        /// <summary>
        /// Owns the pretreatment; Pretreatment and the report attributes read through it on every
        /// access.
        /// </summary>
        private readonly IPretreatmentConfiguration m_pretreatmentConfiguration;

        /// <summary>
        /// Constructor
        /// </summary>
        protected LCPretreatmentBaseBO( TConfig config )
        {
            if ( m_xmlResourceManager == null )
            {
                // GetXmlResourceManager is a virtual call made from the base constructor. The
                // derived override therefore runs before the derived constructor body and must not
                // depend on fields that body sets.
                m_xmlResourceManager = GetXmlResourceManager();
            }

            // The same constructor-time rule holds for CreatePretreatmentConfiguration. The object
            // it returns must also implement IPretreatmentConfigurationInitialization, because the
            // next line casts it and calls Initialize; any other object makes the cast throw
            // InvalidCastException.
            m_pretreatmentConfiguration = CreatePretreatmentConfiguration( config );

            ((IPretreatmentConfigurationInitialization)m_pretreatmentConfiguration).Initialize();
        }

        #region Template stuff for derived classes to implement

        protected abstract IPretreatmentConfiguration CreatePretreatmentConfiguration( TConfig config );

        /// <summary>
        /// Template method for "overriding" a specific BO resource manager object.
        /// </summary>
        /// <returns></returns>
        protected abstract ResourceManager GetXmlResourceManager();

        public abstract string GetResourceString( string resourceName );

        /// <summary>
        /// Template method for creating a limit error message.
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        protected abstract string GetLimitErrorText( BOValidationError error );

        /// <summary>
        /// Template method for (device specific) audit trail implementation.
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="oldMapper"></param>
        /// <param name="newMapper"></param>
        /// <returns></returns>
        protected abstract string GetPretreatmentAuditTrailText( AuditTrailEntryType entry, 
                                                                 ResourceMapper oldMapper, 
                                                                 ResourceMapper newMapper );

        /// <summary>
        /// CreateAuditTrail reads this from both the old and the new BO and hands both to
        /// GetPretreatmentAuditTrailText.
        /// </summary>
        protected abstract ResourceMapper ResourceMapper
        {
            get;
        }

        #endregion
        #region Public methods to be used by this application

        /// <summary>
        /// Reads the current pretreatment objects values from the underlying 
        /// pretreatment configuration object.
        /// </summary>
        /// <value></value>
        public T Pretreatment
        {
            get
            {
                // Nothing is cached here, so each read returns whatever the configuration holds at
                // that moment. The cast throws InvalidCastException if that object is not a T.
                return (T)m_pretreatmentConfiguration.Pretreatment;
            }
        }

        /// <summary>
        /// Override serializer object with deserialized object from the xml string.
        /// </summary>
		/// <remarks>The XML object data is _copied_ into the contained
		/// Serializer object!!!</remarks>
        /// <param name="xml">The serialized object string.</param>
        /// <exception cref="System.Exception"></exception>
        public void DeserializeCurrentPretreatment( string xml )
        {
            // Errors left from an earlier validation are cleared first, so they do not stay
            // attached after the new values are loaded.
            Pretreatment.ClearErrors();
            Deserialize( Pretreatment, xml );
        }

        /// <summary>
		/// Returns the current (stored) pretreatment definition as string.
		/// </summary>
		/// <returns>The serialized object string.</returns>
        /// <exception cref="System.Exception"></exception>
        public string SerializeCurrentPretreatment()
        {
            return Serialize(Pretreatment);
        }

        /// <summary>
        /// Returns the default pretreatment definition as string.
        /// </summary>
        /// <returns>The serialized object string.</returns>
        /// <exception cref="System.Exception"></exception>
		public string SerializeDefaultPretreatment()
		{
            // Serializes the pretreatment's Default object, not the current values; the cast to T
            // throws if Default is of another type.
            return Serialize((T)Pretreatment.Default);
        }

        #endregion

        #region Validation stuff
        /// <summary>
        /// Validation context for marking obj for exclusure.
        /// </summary>
        private class ValidationContext : IValidationContext
        {
            /// <summary>
            /// Uses List.Contains, so membership follows the objects' Equals, and each lookup is
            /// linear in the number of excluded objects.
            /// </summary>
            private readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();
            #region IValidationContext Members

            public void MarkForExclusion( IBusinessObject obj )
            {
                // A second mark of the same object is ignored, which keeps the list free of
                // duplicates.
                if ( !m_exclusionList.Contains(obj) )
                {
                    m_exclusionList.Add(obj);
                }
            }

            public bool IsMarkedForExclusion( IBusinessObject obj )
            {
                return m_exclusionList.Contains(obj);
            }

            #endregion
        }

        /// <summary>
        /// Creates a new plausibility error.
        /// </summary>
        /// <param name="spName"></param>
        /// <param name="errText"></param>
        /// <param name="errObj"></param>
        /// <param name="rootObj"></param>
        /// <returns></returns>
        protected BOValidationError CreatePlausibilityError( string spName, double[] values, string errText, object errObj, object rootObj )
        {
            // spName fills both of the first two constructor arguments, whereas the unmapped-entry
            // error below passes different values for them.
            return new BOValidationError( spName, spName, values, errText, errObj, rootObj );
        }

        /// <summary>
        /// Creates a plasiblity error in the case of an illegal enum value.
        /// </summary>
        /// <param name="spName"></param>
        /// <param name="propPath"></param>
        /// <param name="errObj"></param>
        /// <param name="rootObj"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected BOValidationError CreateInvalidEnumPlausibilityError( string spName, string propPath,
                                                                        object errObj, object rootObj, Enum value )
        {
            string innerResourceKey;
            string resourceKey;
            bool hidden;

            // Looks up the report resource keys for the property path and the offending enum
            // value.
            GetReportPropertyAttributes( propPath, value, string.Empty,
                                         out innerResourceKey, out resourceKey, out hidden );
            // No values array is attached. resourceKey and innerResourceKey fill the first and
            // second placeholders of the invalid-enum message resource.
            return CreatePlausibilityError( spName, null,
                                            string.Format(
                                                         PretreatmentBaseResources.Error_Invalid_Enum_Value,
                                                         resourceKey,
                                                         innerResourceKey
                                                     ),
                                            errObj, rootObj );
        }

        /// <summary>
        /// Template method for implemeting additional derived class specific make-plausible stuff
        /// to be done before the common code is called.
        /// </summary>
        protected virtual void OnMakePlausible()
        {
            // The default hook prunes the BO's own Pretreatment, which need not be the object
            // MakePretreatmentConsistent was given. An override that skips the base call leaves
            // this removal out.
            RemoveUnmappedInstructions( Pretreatment );
        }

        /// <summary>
        /// Removes the entries of the given pretreatment whose concrete type matches no function mapping.
        /// </summary>
        private static void RemoveUnmappedInstructions( T pretreatment )
        {
            // Iterating a snapshot lets entries be removed from the live instruction collection
            // inside the loop without disturbing the enumeration.
            List<PretreatmentInstrBaseType> allEntries =
                new List<PretreatmentInstrBaseType>( pretreatment.PretreatmentInstruction );
            List<PretreatmentFunctionMapping> functionMappings = pretreatment.GetFunctionMappings();

            // For instructions A, B and C where only B's type has no mapping, B alone is removed,
            // and A and C keep their order.
            foreach ( PretreatmentInstrBaseType entry in allEntries )
            {
                bool isValid = false;
                foreach ( PretreatmentFunctionMapping mapping in functionMappings )
                {
                    // Type equality is exact, so an instance of a subclass of a mapped function
                    // type counts as unmapped.
                    if ( mapping.FunctionType == entry.GetType() )
                    {
                        isValid = true;
                        break;
                    }
                }
                if ( !isValid )
                {
                    pretreatment.PretreatmentInstruction.Remove( entry );
                }
            }
        }

        /// <summary>
        /// Makes the pretreatment consistent, means all plausibilty errors
        /// will be corrected using the default value.
        /// </summary>
        public void MakePretreatmentConsistent( T pretreatment )
        {
            // A pretreatment with no errors comes back untouched, without running the hook or any
            // removal.
            List<BOValidationError> errors = IsPretreatmentConsistent( pretreatment );
            
            if ( errors.Count > 0 )
            {
                OnMakePlausible();
                // Removal is repeated on the argument because OnMakePlausible works on
                // Pretreatment, which need not be the same object.
                RemoveUnmappedInstructions( pretreatment );
             
                // Validating again makes the remaining errors refer only to entries still in the
                // program.
                errors = IsPretreatmentConsistent( pretreatment ); 

                bool bRevalidate = false;
                foreach ( BOValidationError error in errors )
                {
                    // Only errors rooted on this pretreatment are repaired;
                    // IsPretreatmentConsistent already throws for any other root.
                    if ( error.RootObj == pretreatment )
                    {
                        object defaultObject = null;
                        // FullDefault is preferred when an object offers both. An object offering
                        // neither keeps its value and its error.
                        if ( error.Obj is IBusinessObjectWithFullDefault )
                        {
                            defaultObject = ((IBusinessObjectWithFullDefault)error.Obj).FullDefault;
                        }
                        else if ( error.Obj is IBusinessObjectWithDefault )
                        {
                            defaultObject = ((IBusinessObjectWithDefault)error.Obj).Default;
                        }

                        if ( defaultObject != null )
                        {
                            // Copies one property by name from the default object: for an error
                            // named X on entry E, E.X takes the value of the default's X.
                            PropertyInfo pi = ReflectionHelper.FindInstanceProperty( error.Obj.GetType(), error.Name );
                            object defValue = pi.GetValue( defaultObject, null );
                            pi.SetValue( error.Obj, defValue, null );
                            // Revalidation runs only when at least one property was reset;
                            // otherwise the errors from the second check are used as they are.
                            bRevalidate = true;
                        }
                    }
                }

                if ( bRevalidate )
                {
                    errors = IsPretreatmentConsistent( pretreatment );
                }

                // Anything still failing ends the call with an exception, such as a property whose
                // default also breaks a rule or an object with no default. Instructions already
                // removed and properties already reset stay changed.
                if ( errors.Count > 0 )
                {
                    // This is not really an error handling, so just throw a Exception
                    throw new Exception( "MakePretreatmentConsistent failed!" );
                }

            }
        }

        /// <summary>
        /// Performs a limit check for the whole pretreatment program.
        /// </summary>
        /// <param name="pretreatment"></param>
        /// <returns></returns>
        private List<BOValidationError> DoLimitCheck( IValidationContext context, 
                                                      T pretreatment )
        {
            // Limits come from the pretreatment's own LowerLimit and UpperLimit objects. The
            // context is the one the plausibility pass has just filled.
            List<BOValidationError> limitErrors =
                BOValidation.DoValidation(context, pretreatment, 
                                          pretreatment.LowerLimit, pretreatment.UpperLimit);

            foreach ( BOValidationError error in limitErrors )
            {
                // Each limit error's text is replaced by the derived class's wording before the
                // list is returned.
                error.Text = GetLimitErrorText( error );
            }
            return limitErrors;
        }

        private List<BOValidationError> DoPlausibilityCheck( IValidationContext context, 
                                                             T pretreatment )
        {
            // collect the plausibility errors and add them to the limit errors.
            List<BOValidationError> plausErrors = new List<BOValidationError>();

            DoPlausibilityCheck( context, plausErrors, pretreatment);

            return plausErrors;
        }

        /// <summary>
        /// Returns the validation errors of the pretreatment.
        /// </summary>
        /// <param name="pretreatment"></param>
        /// <returns></returns>
        public List<BOValidationError> IsPretreatmentConsistent( T pretreatment )
        {
            // A fresh context per call means exclusions made during one validation never carry
            // over into the next.
            IValidationContext context = new ValidationContext();

            // Plausibility runs first so its exclusions are already in the context when the limit
            // check runs. The returned list still puts limit errors before plausibility errors.
            List<BOValidationError> plausErrors = DoPlausibilityCheck( context, pretreatment );
            List<BOValidationError> limitErrors = DoLimitCheck( context, pretreatment );

            List<BOValidationError> errors = new List<BOValidationError>();
            errors.AddRange( limitErrors );
            errors.AddRange( plausErrors );
            
            // Earlier errors are cleared before this run's errors are written onto their objects.
            pretreatment.ClearErrors();
            foreach ( BOValidationError error in errors )
            {
                if ( error.RootObj != pretreatment )
                {
                    // Every check must report errors rooted on the pretreatment being validated;
                    // any other root stops the whole validation with an exception.
                    throw new Exception( "Error in validation code" );
                }

                IDataErrorInfoSet de = error.Obj as IDataErrorInfoSet;

                // An error on an object without IDataErrorInfoSet is still returned but is not
                // attached to any property.
                if ( de != null )
                {
                    de.SetDataPropertyError( error.Name, error.Text );
                }
            }

            return errors;
        }

        /// <summary>
        /// Performs the plausibility validation of the pretreatment.
        /// </summary>
        /// <param name="pretreatment"></param>
        protected virtual void DoPlausibilityCheck( IValidationContext context,
                                                    List<BOValidationError> errors,
                                                    T pretreatment )
        {

            for ( int i = 0; i < pretreatment.PretreatmentInstruction.Count; i++ )
            {
                // Entries are numbered from 1, so the third instruction is checked with idx 3.
                DoPlausibilityCheck( context, errors, pretreatment.PretreatmentInstruction[i], i + 1 );
            }
        }

        /// <summary>
        /// Performs the plausibility validation of one pretreatment entry.
        /// </summary>
        /// <param name="ptEntry"></param>
        protected virtual void DoPlausibilityCheck( IValidationContext context,
                                                    List<BOValidationError> errors,
                                                    PretreatmentInstrBaseType ptEntry, int idx )
        {
            // An entry already marked in this context is skipped, so this check reports it no more
            // than once per context.
            if ( context.IsMarkedForExclusion( ptEntry ) )
            {
                return;
            }

            // Mappings are taken from the entry's Root, not from the pretreatment passed to the
            // outer check.
            List<PretreatmentFunctionMapping> functionMappings = ptEntry.Root.GetFunctionMappings();
            bool isValid = false;
            foreach ( PretreatmentFunctionMapping mapping in functionMappings )
            {
                if ( mapping.FunctionType == ptEntry.GetType() )
                {
                    isValid = true;
                    break;
                }
            }

            if ( !isValid )
            {
                // An unmapped entry gets one error on its Function property, rooted at its Root.
                // It is then marked for exclusion so checks that consult this context can leave it
                // out.
                errors.Add( new BOValidationError( "Function",
                                                   "Property_PretreatmentInstruction_Function",
                                                   null,
                                                   "@@TTEntry is not valid in this method context",
                                                   ptEntry, ptEntry.Root ) );
                context.MarkForExclusion( ptEntry );
            }
        }
        #endregion

        #region Audit trail
        /// <summary>
        /// Creates an audit trail object between two given pretreatment objects.
        /// </summary>
        /// <param name="oldPretreatmentBO"></param>
        /// <param name="newPretreatmentBO"></param>
        /// <returns></returns>
        public IAuditTrail CreateAuditTrail( IGenericLCPretreatmentBO oldPretreatmentBO,
                                             IGenericLCPretreatmentBO newPretreatmentBO )
        {
            // Both arguments must be instances of this same constructed type; any other
            // implementation of the interface makes the cast throw InvalidCastException.
            ResourceMapper oldMapper = ((LCPretreatmentBaseBO<T, TConfig>)oldPretreatmentBO).ResourceMapper;
            ResourceMapper newMapper = ((LCPretreatmentBaseBO<T, TConfig>)newPretreatmentBO).ResourceMapper;

            // The helper produces the raw differences; the derived text below decides which of
            // them count.
            List<AuditTrailEntryType> auditTrailList =
                AuditTrailHelper.CompareObjects( oldPretreatmentBO.Pretreatment,
                                                 newPretreatmentBO.Pretreatment );

            foreach ( AuditTrailEntryType entry in auditTrailList )
            {
                // Both mappers are handed to the derived class along with each entry.
                entry.AuditTrailText = GetPretreatmentAuditTrailText( entry, oldMapper, newMapper );
            }

            // remove entries having no audit trail text (regarded as not relevant)
            for ( int i = auditTrailList.Count - 1; i >= 0; i-- )
            {
                // The loop runs backwards so RemoveAt never shifts an index not yet visited. With
                // three entries and the middle one empty, index 1 is removed and index 0 is still
                // checked next.
                if ( string.IsNullOrEmpty( auditTrailList[i].AuditTrailText ))
                {
                    auditTrailList.RemoveAt( i );
                }
            }
            return new AuditTrail( auditTrailList );
        }
        #endregion

        #region Interface implementation IGenericLCPretreatmentBO
        IPretreatment IGenericLCPretreatmentBO.Pretreatment
        {
            get
            {
                return Pretreatment;
            }
        }

        List<BOValidationError> IGenericLCPretreatmentBO.IsPretreatmentConsistent(IPretreatment pretreatment)
        {
            // Casts to T, so passing a pretreatment of another type throws InvalidCastException.
            return IsPretreatmentConsistent((T)pretreatment);
        }

        void IGenericLCPretreatmentBO.MakePretreatmentConsistent(IPretreatment pretreatment)
        {
            MakePretreatmentConsistent((T)pretreatment);
        }

        #endregion

        #region ITemporaryPretreatmentBOAccess implementation

        /// <summary>
        /// These forwards mirror the IGenericLCPretreatmentBO ones, with the same cast to T.
        /// </summary>
        void ITemporaryPretreatmentBOAccess.MakePretreatmentConsistent(IPretreatment pretreatment)
        {
            MakePretreatmentConsistent((T)pretreatment);
        }

        List<BOValidationError> ITemporaryPretreatmentBOAccess.IsPretreatmentConsistent(IPretreatment pretreatment) 
        {
            return IsPretreatmentConsistent((T)pretreatment);
        }

        void ITemporaryPretreatmentBOAccess.Deserialize( IPretreatment target, string xml )
        {
            Deserialize((T) target, xml);
        }

        string ITemporaryPretreatmentBOAccess.Serialize(IPretreatment source)
        {
            return Serialize(( T ) source);
        }

        /// <summary>
        /// Returns the static manager shared by all BOs of this constructed type.
        /// </summary>
        ResourceManager ITemporaryPretreatmentBOAccess.XmlResourceManager
        {
            get { return m_xmlResourceManager; }
        }

        #endregion

        #region Overridden implementation of base class DriverReportableBaseBO<T>
        public override void GetReportModuleAttributes( out string moduleDisplayName, out string moduleType )
        {
            // Report attributes come from the configuration held by the pretreatment
            // configuration, not from the pretreatment itself.
            moduleDisplayName = m_pretreatmentConfiguration.Configuration.DisplayName;
            moduleType = m_pretreatmentConfiguration.Configuration.ModuleDisplayType;
        }
        #endregion

    }
}
