/*
 * Turns an object graph into JSON in two stages: it reflects the graph into nested
 * Dictionary<object, object> and List<object> values, then hands that tree to
 * JavaScriptSerializer. SerializeList and InternalSerializeObject recurse into each other.
 * Collection-valued properties become lists, class-valued properties become nested dictionaries,
 * and other values pass through SerializeString. SerializeString writes a value only when it is
 * non-null and differs from the property's DefaultValueAttribute. Nested results attach themselves
 * to the parent dictionary under the property name rather than being returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Web.Script.Serialization;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class JsonCustomConverter
    {

        List<object> returnList = new List<object>();
        Dictionary<object, object> returnValue = new Dictionary<object, object>();

        public string SerilaizeObject(object value)
        {
            var returnValue = this.SerializeInternal(value);
            JavaScriptSerializer jsonConvert = new JavaScriptSerializer();
            // EnumStringConverter is registered on this serializer only; the tree it receives
            // holds dictionaries, lists and the leaf values copied from properties.
            jsonConvert.RegisterConverters(new[] { new EnumStringConverter() });
            return jsonConvert.Serialize(returnValue);
        }

        private object SerializeInternal(object values)
        {
            Dictionary<object, object> returnValue = new Dictionary<object, object>();
            // Any IEnumerable, a string included, takes the list path; any other class is walked
            // as an object, whatever its base class.
            if (values is IEnumerable)
            {
                return this.SerializeList((IEnumerable)values, null, null);
            }
            else if (values != null && values.GetType().IsClass)
            {
                return this.InternalSerializeObject(values, null, null);
            }
            return null;
        }

        private List<object> SerializeList(IEnumerable values, Dictionary<object, object> parentObj, System.Reflection.PropertyInfo prop)
        {
            Dictionary<object, object> returnValue = new Dictionary<object, object>();
            Dictionary<object, object> curObj = new Dictionary<object, object>();
            List<object> listValue = new List<object>();

            foreach (object value in values)
            {
                // A string element is written as it is.
                if (value is string)
                {
                    listValue.Add(value);
                    continue;
                }
                returnValue = new Dictionary<object, object>();
                Type type = value.GetType();
                PropertyInfo[] properties = type.GetProperties();
                foreach (System.Reflection.PropertyInfo tempprop in properties)
                {
                    // An indexer has no value of its own to write.
                    if (tempprop.GetIndexParameters().Length > 0)
                        continue;
                    var tempValue = tempprop.GetValue(value, null);
                    this.SerializeString(tempValue, tempprop, returnValue, value);
                }
                // Each non-string element becomes one dictionary, even an empty one when every
                // property was null or at its default.
                listValue.Add(returnValue);
            }
            // When called for a property, the list is stored under the property name even if it is
            // empty; the top-level call returns it instead.
            if (parentObj != null && prop != null)
                parentObj.Add(prop.Name, listValue);

            return listValue;
        }

        private void SerializeString(object tempValue, PropertyInfo prop, Dictionary<object, object> dict, object value)
        {
            // Arrays are kept out of both recursive branches, so an array property reaches the
            // leaf branch and is stored as the array object itself.
            if (tempValue is IEnumerable && !(tempValue is string) && !(tempValue is Array))
            {
                SerializeList((IEnumerable)tempValue, dict, prop);
            }
            else if (tempValue != null && tempValue.GetType().IsClass && !(tempValue is string) && !(tempValue is Array))
            {
                this.InternalSerializeObject(tempValue, dict, prop);
            }
            else
            {
                string name = prop.Name;
                // With no DefaultValueAttribute the default is null, so any non-null value is
                // written.
                object defaultValue = GetDefaultValue(prop);
                object val = prop.GetValue(value, null);
                // Example: with [DefaultValue(0)] on an int property, a value of 0 is left out and
                // 5 is written. Equals compares the boxed values.
                if (val != null && !val.Equals(defaultValue))
                {
                    // The HTML conversion depends on the attribute's default being a Color;
                    // without that attribute a Color is stored as the struct.
                    if (defaultValue is Color)
                    {
                        val = ColorTranslator.ToHtml((Color)val);
                    }
                    // Add throws ArgumentException if the dictionary already holds this name.
                    dict.Add(name, val);
                }
            }
        }

        private Dictionary<object, object> InternalSerializeObject(object value, Dictionary<object, object> parentObj, PropertyInfo parentProp)
        {
            Dictionary<object, object> returnValue = new Dictionary<object, object>();
            Type type = value.GetType();
            PropertyInfo[] properties = type.GetProperties();
            foreach (PropertyInfo prop in properties)
            {
                if (prop.GetIndexParameters().Length > 0)
                    continue;
                var tempValue = prop.GetValue(value, null);
                // Same branching as SerializeString: nested collections and objects add themselves
                // to returnValue under prop.Name.
                if (tempValue is IEnumerable && !(tempValue is string) && !(tempValue is Array))
                {
                    SerializeList((IEnumerable)tempValue, returnValue, prop);
                }
                else if (tempValue != null && tempValue.GetType().IsClass && !(tempValue is string) && !(tempValue is Array))
                {
                    this.InternalSerializeObject(tempValue, returnValue, prop);
                }
                else
                {
                    // Here tempValue is null, a string, an array or a struct, so SerializeString
                    // always takes its leaf branch.
                    this.SerializeString(tempValue, prop, returnValue, value);
                }
            }
            // A nested object is added only when at least one of its properties was written, so an
            // object whose values are all null or default is dropped. The return value matters
            // only for the top-level call; nested callers ignore it.
            if (parentObj != null && returnValue.Count > 0)
                parentObj.Add(parentProp.Name, returnValue);
            else
                return returnValue;
            return null;
        }

        private void AddToParent(Dictionary<object, object> parentObj, Dictionary<object, object> curObj)
        {
            foreach (KeyValuePair<object, object> keyvalue in curObj)
            {
                // Dictionary.Add throws if a key from curObj is already in parentObj.
                parentObj.Add(keyvalue.Key, keyvalue.Value);
            }
        }

        private object GetDefaultValue(PropertyInfo prop)
        {
            // Reads attributes, inherited ones included, and returns the first
            // DefaultValueAttribute's value, or null when there is none.
            object[] attributes = prop.GetCustomAttributes(true);

            foreach (object attribute in attributes)
            {
                DefaultValueAttribute defaultValueAttribute = attribute as DefaultValueAttribute;

                if (defaultValueAttribute != null)
                    return defaultValueAttribute.Value;
            }
            return null;
        }
    }
}
