using System.Collections;

namespace _dorriro{
	/// <summary>
	/// The maze game's window: monsters and bombs jump a whole cell a step, so it steps slowly.
	/// </summary>
	public class GameEngine1 : GameEngine{
		public GameEngine1(Entry entry, ArrayList maze) : base(entry, maze, 300){
		}
	}
}
