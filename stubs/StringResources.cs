// Stand-in for the program's hidden string table, which is not part of this source. It decodes
// nothing: each id gives a visible placeholder made from the id, such as "[5224]".
namespace 学生照片采集
{
	internal static class StringResources
	{
		public static string GetString(int id)
		{
			return "[" + id + "]";
		}
	}
}
