namespace DRASATRO.XGantt
{
	/// <summary>
	/// Base of the layer, line and table formats: a named format element whose fields are made by
	/// the subclass.
	/// </summary>
	public class NeAutoFormatBase : NeAutoElementBase
	{
		internal NeAutoFormatBase()
		{
		}

		internal virtual NeAutoFormatFieldBase createAutomationObject()
		{
			return null;
		}

		internal virtual int getFieldsSeparatedByLinesDefault()
		{
			return 0;
		}

		/// <summary>
		/// Called by a field after it changed an attribute of the format; a format whose engine
		/// objects must follow the change overrides it.
		/// </summary>
		internal virtual void updateElement(int attribute)
		{
		}

		/// <summary>
		/// Factor from millimetres to the engine's units of the format's measures.
		/// </summary>
		internal unsafe int getMMFactor()
		{
			return Module1.GetMMFactor(myDyChart);
		}
	}
}
