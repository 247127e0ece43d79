namespace SLua { }
