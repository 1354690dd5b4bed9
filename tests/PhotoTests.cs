using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetadataResolution;
using Xunit;
using 学生照片采集;

public class PhotoWindowTests
{
	// Set up the way a caller of photo does it: the four public fields, then Show.
	private static photo Open(string photoPath)
	{
		photo form = new photo();
		form.form_text = "Student 7";
		form.xs_name = "Li Hua";
		form.xs_sex = "F";
		form.xs_photo = photoPath;
		form.Show();
		return form;
	}

	private static string WritePng()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
		using (Bitmap bitmap = new Bitmap(30, 40))
		{
			bitmap.Save(path, ImageFormat.Png);
		}
		return path;
	}

	private static PictureBox Box(photo form)
	{
		return form.Controls.OfType<PictureBox>().Single();
	}

	private static void AssertLabels(photo form)
	{
		// Labels are ordered by TabIndex, so the first holds the name and the second the sex.
		// EndsWith allows any caption before the value.
		Label[] labels = form.Controls.OfType<Label>().OrderBy(l => l.TabIndex).ToArray();
		Assert.EndsWith("Li Hua", labels[0].Text);
		Assert.EndsWith("F", labels[1].Text);
	}

	private static void AssertReleased(photo form, PictureBox box, Image image)
	{
		Assert.Null(box.Image);
		// A disposed GDI+ image throws ArgumentException on property access. This proves the form
		// disposed the bitmap rather than only detaching it.
		Assert.Throws<ArgumentException>(() => image.Width);
		Assert.True(form.IsDisposed);
		// Closing by either path is expected to leave DialogResult as OK.
		Assert.Equal(DialogResult.OK, form.DialogResult);
	}

	[Fact]
	public void ShowsTitlePhotoNameAndSex()
	{
		photo form = Open(WritePng());
		Assert.Equal("Student 7", form.Text);
		Assert.Equal(new Size(30, 40), Box(form).Image.Size);
		AssertLabels(form);
		form.Close();
	}

	[Fact]
	public void MissingPhotoLeavesBoxEmpty()
	{
		// A fresh GUID file name never exists, so the form must tolerate the failed load.
		photo form = Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png"));
		Assert.Null(Box(form).Image);
		AssertLabels(form);
		form.Close();
	}

	[Fact]
	public void OkButtonReleasesPhotoAndCloses()
	{
		photo form = Open(WritePng());
		PictureBox box = Box(form);
		Image image = box.Image;
		form.Controls.OfType<Button>().Single().PerformClick();
		AssertReleased(form, box, image);
	}

	[Fact]
	public void ClosingReleasesPhoto()
	{
		photo form = Open(WritePng());
		PictureBox box = Box(form);
		Image image = box.Image;
		form.Close();
		AssertReleased(form, box, image);
	}
}

public class MetadataHandlesTests
{
	[Fact]
	public void ResolvesTokensOfThisModule()
	{
		Assert.Equal(typeof(photo).TypeHandle, MetadataHandles.ResolveTypeHandle(typeof(photo).MetadataToken));
		var field = typeof(photo).GetField("xs_name");
		Assert.Equal(field.FieldHandle, MetadataHandles.ResolveFieldHandle(field.MetadataToken));
	}

	[Fact]
	public void TokenOfWrongKindThrows()
	{
		int fieldToken = typeof(photo).GetField("xs_name").MetadataToken;
		// ThrowsAny is used because only a failure is required, not a particular exception type.
		Assert.ThrowsAny<Exception>(() => MetadataHandles.ResolveTypeHandle(fieldToken));
		Assert.ThrowsAny<Exception>(() => MetadataHandles.ResolveFieldHandle(typeof(photo).MetadataToken));
	}
}
