/*
 * Holds a user-written class whose single method returns the constant 123.
 */
namespace GarviNia//用户命名空间，请不要更改
{
    class UserClass//用户类“UserClass”，请不要更改类名，可以随意增加类和方法
    {
        public int shiyan()//用户自己写的方法，注意public
        {
            return 123;
        }
    }
}
