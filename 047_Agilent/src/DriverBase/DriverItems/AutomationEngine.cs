/*
 * Base for automation engines that read settings from a shared config object by reflection. The
 * constructor stores the config object, and derived engines reach it through ConfigBO. GetProperty
 * resolves a dot-separated property path against any object, and ConfigConditionFulfilled uses it
 * to evaluate a named boolean on the config object, optionally negated.
 */
using System;
using System.Reflection;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class AutomationEngine
    {

        private Agilent.DriverBase.BaseObjects.IGenericConfigBO m_configBO;




        public AutomationEngine(Agilent.DriverBase.BaseObjects.IGenericConfigBO configBO)
        {

            m_configBO = configBO;

        }




        protected Agilent.DriverBase.BaseObjects.IGenericConfigBO ConfigBO
        {
            get { return m_configBO; }
        }




        /// <summary>
        /// Walks along the property path, and correctly handles "specified" values, so "*Specified" = false will disappear from the path
        /// </summary>
        public static System.Reflection.PropertyInfo GetProperty(string propertyPath , object rootObject , out object propertyOwner)
        {
            propertyOwner = null;

            // For "Options.Enabled", the first segment is looked up on the root type. The loop
            // then reads Options and looks up Enabled on the runtime type of that value, so the
            // owner ends up as the Options object.
            string[] pathParts = propertyPath.Split(new Char[] { '.' });
            Object currentObject = rootObject;
            Type currentType = rootObject.GetType();
            PropertyInfo currentPropertyInfo = currentType.GetProperty(pathParts[0]);

            if (currentPropertyInfo == null)
            {
                return null;
            }

            for (int i = 0; i < pathParts.Length - 1; i++)
            {
                currentObject = currentPropertyInfo.GetValue(currentObject, null);

                if (currentObject == null)
                {
                    //if any object in the path is null, then immediately return, because
                    //there can be no property owner or type
                    return null;
                }

                currentType = currentObject.GetType();
                currentPropertyInfo = currentType.GetProperty(pathParts[i + 1]);

                if (currentPropertyInfo == null)
                {
                    return null;
                }
            }

            propertyOwner = currentObject;


            // The Specified check is made only for the last segment of the path. A null result
            // with a null owner then looks the same to callers as a missing property.
            PropertyInfo specifiedPropertyInfo = currentType.GetProperty(currentPropertyInfo.Name + "Specified");
            if (specifiedPropertyInfo != null)
            {
                bool isSpecified = (bool)specifiedPropertyInfo.GetValue(propertyOwner, null);
                if (!isSpecified)
                {
                    //also skip in the "*Specified" is set to false
                    propertyOwner = null;
                    return null;
                }
            }



            return currentPropertyInfo;

        }




        protected bool ConfigConditionFulfilled(string condition)
        {

            bool checkValue = false;
            string conditionWithoutOp = condition;



            // A leading "!" negates the condition, and only one such character is stripped.
            if (condition.StartsWith("!"))
            {
                checkValue = true;
                conditionWithoutOp = condition.Substring(1);
            }



            object propertyOwner;
            // A null result covers a missing property, a null object on the path and a false
            // Specified flag, so all three end in the exception below.
            PropertyInfo info = GetProperty(conditionWithoutOp, m_configBO, out propertyOwner);
            if (info == null)
            {
                throw new Exception("Property '" + conditionWithoutOp + "' not found on configBO");
            }

            object val = info.GetValue(propertyOwner, null);
            if (!(val is bool))
            {
                throw new Exception("Property '" + conditionWithoutOp + "' on configBO must be of type 'bool'");
            }



            // XOR applies the negation: "!Flag" with Flag true gives true ^ true = false, and
            // without "!" the value is returned unchanged.
            return ((bool)val ^ checkValue);

        }



    }

}
