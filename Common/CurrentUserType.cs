namespace Common
{
    /// <summary>
    /// 当前登录者的类型。(int) 作为角色号发给平台：1 家长，2 教师（FormBase.GetCurrentUserType 把 2 记作 Friend）。
    /// 同值的名字是同一类型的别名。
    /// </summary>
    public enum CurrentUserType
    {
        Parent = 1,
        Parents = 1,
        Student = 1,
        LoginPID = 1,
        Friend = 2,
        Teacher = 2,
        LoginTeacherID = 2
    }
}
