// Stand-in for the push SDK's Java-side data classes and enums (com.jalmetro.manager.PIOConversionEvent,
// PIOConfigurationFailureReason, com.jalmetro.manager.preferences.JalmeTroPreference and its Type): plain Java beans
// and enums with their Java method names, as the binding (001) reaches them through the JNI stand-in.
using System.Collections;

namespace com.jalmetro.manager
{
	/// <summary>What java.lang.Enum gives every enum constant: its name and ordinal.</summary>
	public abstract class JavaEnum
	{
		readonly string enumName;
		readonly int enumOrdinal;
		protected JavaEnum(string name, int ordinal) { enumName = name; enumOrdinal = ordinal; }
		public string name() => enumName;
		public int ordinal() => enumOrdinal;
		public override string ToString() => enumName;
	}

	public class PIOConversionEvent
	{
		int conversionType, orderQuantity;
		string orderId;
		double orderAmount;
		IDictionary properties;

		public int getConversionType() => conversionType;
		public void setConversionType(int value) => conversionType = value;
		public string getOrderId() => orderId;
		public void setOrderId(string value) => orderId = value;
		public double getOrderAmount() => orderAmount;
		public void setOrderAmount(double value) => orderAmount = value;
		public int getOrderQuantity() => orderQuantity;
		public void setOrderQuantity(int value) => orderQuantity = value;
		public IDictionary getProperties() => properties;
		public void setProperties(IDictionary value) => properties = value;
	}

	public sealed class PIOConfigurationFailureReason : JavaEnum
	{
		public static readonly PIOConfigurationFailureReason
			CONTEXT_NULL = new PIOConfigurationFailureReason("CONTEXT_NULL", 0, "The context is null"),
			FILE_UNREADABLE = new PIOConfigurationFailureReason("FILE_UNREADABLE", 1, "The configuration file could not be read"),
			INVALID_ACCOUNT_TOKEN = new PIOConfigurationFailureReason("INVALID_ACCOUNT_TOKEN", 2, "The configuration has no valid account token"),
			INVALID_APIKEY = new PIOConfigurationFailureReason("INVALID_APIKEY", 3, "The configuration has no valid API key"),
			MISSING_CONFIG_FILENAME = new PIOConfigurationFailureReason("MISSING_CONFIG_FILENAME", 4, "No configuration file name was given");

		readonly string description;
		PIOConfigurationFailureReason(string name, int ordinal, string description) : base(name, ordinal) { this.description = description; }
		public string getDescription() => description;
	}
}

namespace com.jalmetro.manager.preferences
{
	public class JalmeTroPreference
	{
		public sealed class Type : JavaEnum
		{
			public static readonly Type STRING = new Type("STRING", 0), NUMBER = new Type("NUMBER", 1), BOOLEAN = new Type("BOOLEAN", 2);
			Type(string name, int ordinal) : base(name, ordinal) { }
		}

		readonly string key, label;
		readonly Type type;
		readonly object value;

		public JalmeTroPreference(string key, string label, Type type, object value)
		{
			this.key = key;
			this.label = label;
			this.type = type;
			this.value = value;
		}

		public string getKey() => key;
		public string getLabel() => label;
		public Type getType() => type;
		public object getValue() => value;
	}
}
