/*
 * A serializable holder for one print parameter: a field name, a value of any type and a condition
 * string, exposed through plain properties.
 */
namespace com.obvivio.his.model.common {

	[System.Serializable]
	public class PrintDTO {
		private string paramfield;
		private System.Object paramValue;
		private string condition;

		public string Paramfield { get { return paramfield; } set { paramfield = value; } }
		public System.Object ParamValue { get { return paramValue; } set { paramValue = value; } }
		public string Condition { get { return condition; } set { condition = value; } }
	}
}
