using System;

// Moved here from net.cs, whose other classes 001 also defines; the setters are its missing part.
namespace DRASATRO.XGantt.Web
{
internal partial class DnSessionContent
{
	/// <summary>
	/// Per-session state: a pointer to the base control and the rendered image stream.
	/// </summary>
	private unsafe ActXBaseControl* myBaseControl;

	private System.IO.MemoryStream myImage;

	public DnSessionContent()
	{
	}

	public unsafe ActXBaseControl* getBaseControl()
	{
		return myBaseControl;
	}

	public System.IO.MemoryStream getImage()
	{
		return myImage;
	}

	/// <summary>
	/// A control or image replaced by another (or by null) is freed.
	/// </summary>
	public unsafe void setBaseControl(ActXBaseControl* baseControl)
	{
		if (myBaseControl != null && myBaseControl != baseControl)
			Module1.DeleteControl(myBaseControl);
		myBaseControl = baseControl;
	}

	public void setImage(System.IO.MemoryStream image)
	{
		if (myImage != null && myImage != image)
			myImage.Dispose();
		myImage = image;
	}

	/// <summary>
	/// Clears both values through their setters rather than the fields, so anything those setters
	/// do with the old value also happens here.
	/// </summary>
	public unsafe void Dispose()
	{
		setBaseControl(null);
		setImage(null);
	}

	public void DisposeSessionContent()
	{
		GC.SuppressFinalize(this);
		Dispose();
	}
}
}
