namespace DalviRex.Commands
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using Daisy.Commands.Validation;

    /// <summary>
    /// Extension methods for commands.
    /// </summary>
    public static class CommandExtensions
    {
        /// <summary>
        /// Checks each public property of an object against its validation attributes, those of an
        /// overridden property included, and adds an error naming the property for each attribute
        /// that fails.
        /// </summary>
        /// <param name="item">The object to validate.</param>
        /// <param name="result">The result the errors go into.</param>
        /// <returns>True when every property is valid.</returns>
        public static bool ValidateProperties(this object item, ExecuteResult result)
        {
            bool valid = true;
            foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                foreach (ValidationAttribute attribute in Attribute.GetCustomAttributes(property, typeof(ValidationAttribute), true))
                {
                    if (!attribute.Validate(property.GetValue(item, null)))
                    {
                        result.AddError(string.Format(CultureInfo.CurrentCulture, "{0} is not valid ({1}).", property.Name, attribute.GetType().Name));
                        valid = false;
                    }
                }
            }

            return valid;
        }
    }
}
