/*
 * Validates view models by reflection, driven by the Mitevex.Core.ViewModel.Required attribute on
 * their properties. ViewModelIsValid walks every public property, checks each with
 * PropertyIsValid, and joins the failure messages. The name-based PropertyIsValid looks up the
 * PropertyInfo and delegates, treating an unknown name as valid. Each failure message is passed
 * through TranslateService. GetValidationMessage does no checking; it returns a property's current
 * value and the message of its first Required attribute.
 */
using System;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using System.Reflection;
using System.Linq;


namespace Mitevex.Droid.Validation
{
    public static class ViewModelValidator
    {
      
        /// <summary>
        /// Validates all attributes of a view model and returns error messages for any that don't match criteria.
        /// </summary>
        public static bool ViewModelIsValid(this IViewModel vm, out string errorMessage)
        {
            bool isValid = true;
            errorMessage = "";
            // Reads every public property's value, including properties that have no Required
            // attribute; those pass with an empty message.
            foreach (PropertyInfo property in vm.GetType().GetProperties())
            {
                object value = property.GetValue(vm, null);
                string messageTemp = "";
                if (!ViewModelValidator.PropertyIsValid(vm, property, value, out messageTemp))
                {
                    isValid = false;
                    // Each failure message is followed by a newline; two failures with messages A
                    // and B give "A\nB\n".
                    errorMessage += messageTemp + "\n";
                }
            }
            return isValid;
        }

        public static bool PropertyIsValid(IViewModel vm, string propertyName, object propertyValue, out string errorMessage)
        {
            bool isValid = true;
            errorMessage = "";

            PropertyInfo pi = vm.GetType().GetProperty(propertyName);
            // A name with no matching property returns true with an empty message.
            if(pi != null)
            {
                return PropertyIsValid(vm, pi, propertyValue, out errorMessage);
            }

            return isValid;
        }

        public static bool PropertyIsValid(IViewModel vm, PropertyInfo property, object propertyValue, out string errorMessage)
        {
            bool isValid = true;
            errorMessage = "";

            foreach (object attr in property.GetCustomAttributes(false))
            {

                // Matches the exact type, so attributes derived from Required are not checked
                // here.
                if (attr.GetType() == typeof(Mitevex.Core.ViewModel.Required))
                {
                    //use if initially, so that all validations are canceled when the value is not set
                    if (propertyValue == null || string.IsNullOrWhiteSpace(propertyValue.ToString()))
                    {
                        // A null value, or one whose text is empty or whitespace, fails, and the
                        // numeric checks below are skipped.
                        isValid = false;
                        errorMessage = ((Mitevex.Core.ViewModel.Required)attr).ErrorMessage;
                    }
                   
                    else if(property.PropertyType == typeof(int?))
                    {
                        // For int? properties, zero counts as unset: a value of 0 fails and a
                        // value of 5 passes.
                        int value = 0;
                        int.TryParse(propertyValue.ToString(), out value);
                        if(value == 0)
                        {
                            isValid = false;
                            errorMessage = ((Mitevex.Core.ViewModel.Required)attr).ErrorMessage;
                        }
                    }

                    else if(property.PropertyType == typeof(decimal?))
                    {
                        // For decimal? properties, any zero value such as 0.00 parses to 0 and
                        // fails.
                        decimal value = 0;
                        decimal.TryParse(propertyValue.ToString(), out value);
                        if (value == 0)
                        {
                            isValid = false;
                            errorMessage = ((Mitevex.Core.ViewModel.Required)attr).ErrorMessage;
                        }
                    }

                    if (!isValid)
                    {
                        TranslateService translate = new TranslateService();
                        // Only a failed check is translated; the attribute's message is passed to
                        // TranslateService.Translate.
                        errorMessage = translate.Translate(errorMessage);
                    }
                    
                }
            }


            return isValid;
        }

        public static string GetValidationMessage(this IViewModel vm, string propertyName, out object value)
        {
            string validationMessage = "";

            PropertyInfo pi = vm.GetType().GetProperty(propertyName);

            // An unknown property name leaves pi null, so this line throws NullReferenceException.
            value = pi.GetValue(vm);


            // Only the first Required attribute's message is returned; a property without one
            // gives an empty string.
            object[] validationAttributes = pi.GetCustomAttributes(typeof(Mitevex.Core.ViewModel.Required), false);
            if(validationAttributes.Count() > 0)
            {
                validationMessage = ((Mitevex.Core.ViewModel.Required)validationAttributes[0]).ErrorMessage;
            }
                                    

            return validationMessage;
            
        }

        public static object GetBaseType(object thing)
        {
           
            var r = thing.GetType().ReflectedType;

            return null;
        }

    }
}
