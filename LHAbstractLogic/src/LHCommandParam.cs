/*
 * Carries a position, a home and a list of model names together.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHCommandParam
	{
		public LHPosition position;
		public LHHome home;
		public List<string> models;
	}
}
