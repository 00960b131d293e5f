/*
 * Reads the first value of a tool parameter, looked up by id or given directly, as a typed value,
 * an object or an en-US string. The generic readers use GetFirstValue, which returns the type's
 * default on a type mismatch or when there is no value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TDM.Mapping.Tool.DataContracts.Models;

namespace TDM.Cam.GenericCamUI.Extensions
{
	public static class ServiceExtensions
	{
		public static bool TryGetFirstValue<TValue>(this IEnumerable<Parameter> parameters, string id, out TValue value)
		{
			// Only the first parameter with a matching id is used, and any later duplicates are
			// ignored.
			var parameter = parameters.FirstOrDefault(p => p.Id == id);

			if (parameter == null)
			{
				value = default(TValue);
				return false;
			}

			// The method returns true whenever the id is found, even if the value comes back as
			// default.
			value = parameter.GetFirstValue<TValue>();
			return true;
		}

        public static bool TryGetFirstValue(this IEnumerable<Parameter> parameters, string id, out object value)
        {
            var parameter = parameters.FirstOrDefault(p => p.Id == id);

            if (parameter == null)
            {
                value = null;
                return false;
            }
            var parameterValue = parameter.Values.FirstOrDefault();
            // A first value whose text is -2147483648 counts as absent, so the method returns
            // false.
            if(parameterValue != null && !parameterValue.ToString().Equals("-2147483648"))
            {
                value = parameterValue;
            }
            else
            {
                value = null;
            }
            

            return (value != null);
        }

        public static bool TryGetFirstValue<TValue>(this Parameter parameter, out TValue value)
		{
			if (parameter == null)
			{
				value = default(TValue);
				return false;
			}

			value = parameter.GetFirstValue<TValue>();
			return true;
		}

		public static TValue GetFirstValue<TValue>(this Parameter parameter)
		{
			// The types must match exactly: an int parameter read as long gives 0, with no
			// conversion.
			if (parameter.ValueType != typeof(TValue))
			{
				return default(TValue);
			}

			object firstValue = parameter.Values.FirstOrDefault();

			return firstValue == null ? default(TValue) : (TValue)firstValue;
		}

		public static bool TryGetFirstValueAsString(this IEnumerable<Parameter> parameters, string id, out string stringValue)
		{
			var parameter = parameters.FirstOrDefault(p => p.Id == id);

			if (parameter == null)
			{
				stringValue = string.Empty;
				return false;
			}

			var value = parameter.Values.FirstOrDefault();

			if (value == null)
			{
				stringValue = string.Empty;
				return false;
			}

			// En-US formatting writes decimals with a period whatever the current culture is.
			stringValue = Convert.ToString(value, CultureInfo.CreateSpecificCulture("en-US"));
			return true;
		}

		public static string GetFirstValueAsString(this IEnumerable<Parameter> parameters, string id)
		{
			string stringValue;
			TryGetFirstValueAsString(parameters, id, out stringValue);

			return stringValue;
		}

		public static string GetFirstValueAsString(this Parameter parameter)
		{
			var value = parameter.Values.FirstOrDefault();

			return value != null ? Convert.ToString(value, CultureInfo.CreateSpecificCulture("en-US")) : string.Empty;
		}
	}
}
