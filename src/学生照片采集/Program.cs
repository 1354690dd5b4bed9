using System;
using System.Windows.Forms;
using Bootstrap;

namespace 学生照片采集
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			TypeInitTrigger.Initialize();
			photo photo = new photo();
			// Expects four arguments: title, name, sex and photo path. Fewer arguments throw
			// IndexOutOfRangeException.
			photo.form_text = args[0];
			photo.xs_name = args[1];
			photo.xs_sex = args[2];
			photo.xs_photo = args[3];
			Application.Run(photo);
		}
	}
}
