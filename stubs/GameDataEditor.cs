// Stand-in for the Game Data Editor runtime's namespace: the kept files import it and call nothing in it.
namespace GameDataEditor { }
