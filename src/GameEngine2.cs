using System.Collections;

namespace _dorriro{
	/// <summary>
	/// The space game's window: meteorites, UFOs and shots move a few pixels a step, so it steps
	/// fast.
	/// </summary>
	public class GameEngine2 : GameEngine{
		public GameEngine2(Entry entry, ArrayList maze) : base(entry, maze, 50){
		}
	}
}
