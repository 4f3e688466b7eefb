/*
 * Reads a stored configuration reply and returns the scalar tokens of its JSON "value" field as
 * strings.
 */
using System.IO;
using System.Collections.Generic;

using Newtonsoft.Json;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHUserDataResponse : LorlaRia.LHBasePostResponse
    {
        public static List<object> UserDataResponse(Dictionary<string, object> resultObj)
        {
            var valuesList = new List<object>();

            var resultString = resultObj["result"].ToString();
            var resultdic = LHJsonParser.JsonStringToDictionary(resultString);
            var valueString = resultdic["value"].ToString();
            var valuesToString = new StringReader(valueString);
            var valuesReader = new JsonTextReader(valuesToString);
            // Every token with a value is added, so a value of [1,"a"] gives ["1","a"]; nested
            // arrays are flattened, and object property names are added alongside their values.
            while (valuesReader.Read())
            {
                var value = valuesReader.Value;
                if (value != null)
                {
                    valuesList.Add(value.ToString());
                }
            }



            return valuesList;
        }
    }
}
