/*
 * Builds the list of open tasks assigned to one user by reading that user's task links and then
 * each linked task.
 */
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FinAdmin
{
    public static class clsTasks
    {
        /// <summary>
        /// Reads only links with TaskCompleted equal to 0, ordered by TaskId. A task is kept only
        /// if its ActionCompleted is also false, so it must be open on both the link and the task
        /// itself.
        /// </summary>
        public static List<MyTask> GetMyTasks(int UserId, bool Completed)
        {

            List<MyTask> MTList = new List<MyTask>();


            using (FINDataContext FinDB = new FINDataContext())
            {

                List<UserTasksUser> UTUList = new List<UserTasksUser>();


                UTUList = FinDB.UserTasksUsers.
                Where(x => x.UserID == UserId && x.TaskCompleted == 0).
                OrderBy(x => x.TaskId).ToList();

                foreach (var UTU in UTUList)
                {
                    UserTask UTask = new UserTask();

                    // Runs one extra query per link. If no UserTask has that TaskId, UTask is null
                    // and the next line throws.
                    UTask = FinDB.UserTasks.FirstOrDefault(x => x.TaskId == UTU.TaskId);

                    if (UTask.ActionCompleted == false)
                    {
                        MyTask T = new MyTask
                        {
                            ActionDate = UTask.ActionDate,
                            ActionType = UTask.ActionType,
                            LayById = UTask.LayByID,
                            Priority = UTask.Priority,
                            TaskDate = UTask.TaskDate,
                            TaskID = UTU.TaskId
                        };

                        MTList.Add(T);
                    }




                }


            }

            return MTList;
        }



        /// <summary>
        /// Holds a flat view of one open task. TaskID comes from the link row and the other fields
        /// from the UserTask.
        /// </summary>
        public class MyTask
        {
            public int TaskID { get; set; }
            public DateTime TaskDate { get; set; }
            public DateTime ActionDate { get; set; }
            public int Priority { get; set; }
            public int ActionType { get; set; }
            public int LayById { get; set; }

        }
    }
}
