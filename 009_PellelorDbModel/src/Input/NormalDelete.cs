using Pellelor.Db.Model.Base.Others;
using System;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// 一般删除入参
	/// </summary>
	public class NormalDelete<T> : BaseDelete<T> where T : struct, IConvertible
	{
		
	}
}
