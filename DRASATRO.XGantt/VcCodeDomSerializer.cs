using System.ComponentModel.Design.Serialization;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Serializes a VcGantt into the designer's code through the serializer that Control has.
	/// </summary>
	internal sealed class VcCodeDomSerializer : CodeDomSerializer
	{
		public override object Deserialize(IDesignerSerializationManager manager, object codeObject)
		{
			return GetBaseSerializer(manager).Deserialize(manager, codeObject);
		}

		public override object Serialize(IDesignerSerializationManager manager, object value)
		{
			return GetBaseSerializer(manager).Serialize(manager, value);
		}

		private static CodeDomSerializer GetBaseSerializer(IDesignerSerializationManager manager)
		{
			return (CodeDomSerializer)manager.GetSerializer(typeof(System.Windows.Forms.Control), typeof(CodeDomSerializer));
		}
	}
}
