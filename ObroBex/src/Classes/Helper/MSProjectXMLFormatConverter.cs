/*
 * Builds a Microsoft Project XML document from the application's project, task, task-link, user
 * and assignment lists, then saves it to a file. createMSProjectXMLFile is the single entry point.
 * It creates the root Project element and its header elements, then loops over the tasks, the
 * users and the assignments in that order, adding one Task, Resource or Assignment element for
 * each to the matching container under the root. getHourOrMinutePart splits decimal hour values
 * into the whole-hour and minute figures of the PT..H..M0S duration strings. DatetoString turns
 * dates into date-only timestamps with a fixed 08:00 or 17:00 time. Task UIDs come from each
 * task's stored MSPTaskEUID or from a counter above the highest one, and some Task objects passed
 * in are changed during the export.
 */
using System;
using System.Collections.Generic;
using NTier.BusinessLogic;
using System.Xml;
using System.Windows;
using System.Linq;

namespace ObroBex.Classes.Helper
{
   /// <summary>
   /// Class that exports the MSProject-Data to MS-Project XML File
   /// </summary>
   class MSProjectXMLFormatConverter
   {
       /// <summary>
       /// Get the Minute or Hour part of the decimal.
       /// For Example the getHourOrMinute(1.75) will
       /// return 45 and getHourOrMinute(1.25) will return 15
       /// </summary>
       /// <param name="hoursAndMinutes">Decimal</param>
       /// <returns></returns>
       public static int getHourOrMinutePart(decimal hoursAndMinutes, bool getHourPart , bool  getMinutePart)
       {
           // The single result variable holds whichever part was asked for. When neither flag is
           // set the method returns 0. When both are set, the minute assignment runs last and
           // wins, so callers pass exactly one true flag, as every call in this file does.
           int minutePart = 0;
           Decimal d = hoursAndMinutes;


           // Math.Floor gives the whole hours, and the remainder is the fraction of an hour;
           // multiplying it by 60 turns that fraction into minutes. For 2.5 this gives i = 2 and f
           // = 0.5 * 60 = 30. For 16.22 it gives i = 16 and f = 0.22 * 60 = 13.2.
           Decimal i = Math.Floor(d);
           Decimal f = d - i;
           f = f * 60;
           // The floored value has no fraction, so converting it to int for the hour part loses
           // nothing: 16.22 yields exactly 16.
           if (getHourPart)
               minutePart = Convert.ToInt32(i);
           // Convert.ToInt32 on a decimal rounds to the nearest whole number, and halves go to the
           // even neighbour. So 13.2 minutes becomes 13 and 22.5 becomes 22; the seconds are never
           // carried into the result.
           if (getMinutePart)
               minutePart = Convert.ToInt32(f);

           // Every caller stores this int in a decimal. A decimal with no fraction formats without
           // a decimal point, so the duration strings read PT16H13M0S rather than carrying digits
           // after a point.
           return minutePart;

       }
       /// <summary>
       /// Converts the datetime to string
       /// </summary>
       /// <param name="dt">DateTime</param>
       /// <returns></returns>
       private static String DatetoString(DateTime dt , bool start)
       {
           // Builds the string field by field: the year, a dash, the two-digit month, a dash, the
           // two-digit day, then a fixed time part. The time of day in dt is never read, so 1 Jan
           // 2000 at 14:30 gives 2000-01-01T08:00:00 for a start and 2000-01-01T17:00:00 for a
           // finish.
           String strDt = "";
           // If anything inside throws, the empty catch returns whatever part of the string was
           // built by then instead of passing the exception on, and the export continues with that
           // text.
           try
           {
               strDt = dt.Year.ToString();
               strDt += "-";
               // Months and days below 10 get their leading zero by hand, so month 3 and day 7 are
               // written as 03 and 07, keeping the fixed yyyy-MM-dd width.
               strDt +=  (dt.Month < 10 ? "0" + dt.Month.ToString() : dt.Month.ToString());
               strDt += "-";
               strDt += (dt.Day < 10 ? "0" + dt.Day.ToString() : dt.Day.ToString());

               // The flag alone chooses the time: true gives the 08:00 start of a working day,
               // false the 17:00 end. Callers writing finish values pass false and all other
               // callers pass true.
               if (start)
               strDt += "T08:00:00";
               else
                   strDt += "T17:00:00";
           }
           catch (Exception) { }
           return strDt;
       }

       /// <summary>
       /// Creates the MSProject-XML file
       /// </summary>
       /// <param name="FileName">String-Path of Save File</param>
       /// <param name="project">Project</param>
       /// <param name="tasks">Tasks</param>
       /// <param name="taskLinks">TaskLinks</param>
       /// <param name="users">Users</param>
       /// <param name="assignments">Assignments</param>
       /// <param name="filter">Filter</param>
       /// <param name="p">P value</param>
       /// <param name="isImported">IsImported</param>
       /// <param name="timesheets">Timesheets</param>
       /// <param name="organizationCalendars">Organization Calendars</param>
       /// <param name="organizationCalendarDetails">OrganizationCalendarDetails</param>
       /// <param name="calendarDetails">CalendarDetails</param>
       internal static void createMSProjectXMLFile(String FileName, NTier.BusinessLogic.Project project,
           List<Task> tasks, List<TaskLink> taskLinks, List<user> users,
           List<Assignment> assignments, Filters filter, decimal p, bool isImported,
           List<Timesheet> timesheets, List<OrganizationCalendar> organizationCalendars, 
           List<OrganCalDetail> organizationCalendarDetails, List<CalendarDetail> calendarDetails)
       {
           // The whole document is built in memory and written to disk only at the very end. An
           // exception, or the early return for a task list with no positive EUID, therefore
           // leaves no file behind and leaves any existing file at that path unchanged.
           try
           {
               // Only the file-name part of the path, without directories, is kept; it becomes the
               // project's Name element. For reports/plan.xml the Name is plan.xml.
               String savePath = System.IO.Path.GetFileName(FileName);
               // The export assumes an 8-hour working day; the caller's Project is left as it is.
               // The Duration and RemainingDuration conversions below depend on this value.
               decimal dailyWorkingHours = 8;
               

               // Each element below is created from newDoc, filled with a text node and appended
               // to its parent. Nodes made by one XmlDocument can only be inserted into that same
               // document, so every node in this method comes from newDoc.
               XmlDocument newDoc = new XmlDocument();
               XmlDeclaration newCltElm = newDoc.CreateXmlDeclaration("1.0", "utf-8", null);
               XmlElement newRootElm = newDoc.CreateElement("Project");
               XmlAttribute newxlmns = newDoc.CreateAttribute("xmlns");
               newxlmns.Value = "http://schemas.microsoft.com/project";
               newRootElm.Attributes.Append(newxlmns);
               // The document has no root element yet, so DocumentElement is null, and
               // InsertBefore with a null reference node appends. The declaration therefore
               // becomes the first node, ahead of the root appended on the next line.
               newDoc.InsertBefore(newCltElm, newDoc.DocumentElement);
               newDoc.AppendChild(newRootElm);

               XmlElement Name = newDoc.CreateElement("Name");

               Name.AppendChild(newDoc.CreateTextNode(savePath));

               // Prepending keeps Name as the root's first child, ahead of every header element
               // appended later in the fixed order below.
               newDoc.DocumentElement.PrependChild(Name);


               // The header elements are created here but stay empty until the end of the method.
               // They are attached to the root right after creation and receive their text nodes
               // only after all tasks, resources and assignments are built. Because each
               // XmlElement is a reference already in the tree, text added late still shows up
               // inside the element in the saved file.
               XmlElement Author = newDoc.CreateElement("Author");
               XmlElement CreationDate = newDoc.CreateElement("CreationDate");
               XmlElement LastSaved = newDoc.CreateElement("LastSaved");
               XmlElement ScheduleFromStart = newDoc.CreateElement("ScheduleFromStart");
               XmlElement StartDate = newDoc.CreateElement("StartDate");
               XmlElement FinishDate = newDoc.CreateElement("FinishDate");
               XmlElement FYStartDate = newDoc.CreateElement("FYStartDate");
               XmlElement CriticalSlackLimit = newDoc.CreateElement("CriticalSlackLimit");
               XmlElement CurrencyDigits = newDoc.CreateElement("CurrencyDigits");
               XmlElement CurrencySymbolPosition = newDoc.CreateElement("CurrencySymbolPosition");
               XmlElement CalendarUID = newDoc.CreateElement("CalendarUID");
               XmlElement DefaultStartTime = newDoc.CreateElement("DefaultStartTime");
               XmlElement DefaultFinishTime = newDoc.CreateElement("DefaultFinishTime");
               XmlElement MinutesPerDay = newDoc.CreateElement("MinutesPerDay");
               XmlElement MinutesPerWeek = newDoc.CreateElement("MinutesPerWeek");
               XmlElement DaysPerMonth = newDoc.CreateElement("DaysPerMonth");
               XmlElement DefaultTaskType = newDoc.CreateElement("DefaultTaskType");
               XmlElement DefaultFixedCostAccrual = newDoc.CreateElement("DefaultFixedCostAccrual");
               XmlElement DefaultStandardRate = newDoc.CreateElement("DefaultStandardRate");
               XmlElement DefaultOvertimeRate = newDoc.CreateElement("DefaultOvertimeRate");
               XmlElement DurationFormat = newDoc.CreateElement("DurationFormat");
               XmlElement WorkFormat = newDoc.CreateElement("WorkFormat");
               XmlElement EditableActualCosts = newDoc.CreateElement("EditableActualCosts");
               XmlElement HonorConstraints = newDoc.CreateElement("HonorConstraints");
               XmlElement InsertedProjectsLikeSummary = newDoc.CreateElement("InsertedProjectsLikeSummary");
               XmlElement MultipleCriticalPaths = newDoc.CreateElement("MultipleCriticalPaths");
               XmlElement NewTasksEffortDriven = newDoc.CreateElement("NewTasksEffortDriven");
               XmlElement NewTasksEstimated = newDoc.CreateElement("NewTasksEstimated");
               XmlElement SplitsInProgressTasks = newDoc.CreateElement("SplitsInProgressTasks");
               XmlElement SpreadActualCost = newDoc.CreateElement("SpreadActualCost");
               XmlElement SpreadPercentComplete = newDoc.CreateElement("SpreadPercentComplete");
               XmlElement TaskUpdatesResource = newDoc.CreateElement("TaskUpdatesResource");
               XmlElement FiscalYearStart = newDoc.CreateElement("FiscalYearStart");
               XmlElement WeekStartDay = newDoc.CreateElement("WeekStartDay");
               XmlElement MoveCompletedEndsBack = newDoc.CreateElement("MoveCompletedEndsBack");
               XmlElement MoveRemainingStartsBack = newDoc.CreateElement("MoveRemainingStartsBack");
               XmlElement MoveRemainingStartsForward = newDoc.CreateElement("MoveRemainingStartsForward");
               XmlElement MoveCompletedEndsForward = newDoc.CreateElement("MoveCompletedEndsForward");
               XmlElement BaselineForEarnedValue = newDoc.CreateElement("BaselineForEarnedValue");
               XmlElement AutoAddNewResourcesAndTasks = newDoc.CreateElement("AutoAddNewResourcesAndTasks");
               XmlElement CurrentDate = newDoc.CreateElement("CurrentDate");
               XmlElement MicrosoftProjectServerURL = newDoc.CreateElement("MicrosoftProjectServerURL");
               XmlElement Autolink = newDoc.CreateElement("Autolink");
               XmlElement NewTaskStartDate = newDoc.CreateElement("NewTaskStartDate");
               XmlElement DefaultTaskEVMethod = newDoc.CreateElement("DefaultTaskEVMethod");
               XmlElement ProjectExternallyEdited = newDoc.CreateElement("ProjectExternallyEdited");
               XmlElement ExtendedCreationDate = newDoc.CreateElement("ExtendedCreationDate");
               XmlElement ActualsInSync = newDoc.CreateElement("ActualsInSync");
               XmlElement RemoveFileProperties = newDoc.CreateElement("RemoveFileProperties");
               XmlElement AdminProject = newDoc.CreateElement("AdminProject");
               XmlElement OutlineCodes = newDoc.CreateElement("OutlineCodes");
               XmlElement WBSMasks = newDoc.CreateElement("WBSMasks");
               XmlElement ExtendedAttributes = newDoc.CreateElement("ExtendedAttributes");
               // Tasks, Resources and Assignments are the containers that the three loops fill.
               // They are attached to the root before the loops run, so every appended child lands
               // directly in the document.
               XmlElement Tasks = newDoc.CreateElement("Tasks");
               XmlElement Resources = newDoc.CreateElement("Resources");
               XmlElement Assignments = newDoc.CreateElement("Assignments");
               DateTime CreationDateValue = new DateTime(DateTime.Now.Year,
                   DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0);
               DateTime FinishDateValue = new DateTime(DateTime.Now.Year,
                   DateTime.Now.Month, DateTime.Now.Day, 16, 30, 0);
               XmlText xmlTextFilePath = newDoc.CreateTextNode(savePath);
               // Author is filled with the program name, not with any user from the users list.
               XmlText xmlTextProgramName = newDoc.CreateTextNode("ObroBex");
               // CreationDate and LastSaved both carry the export day with the fixed 08:00 time
               // from DatetoString, not the actual clock time.
               XmlText xmlTextCreationDate = newDoc.CreateTextNode(DatetoString(DateTime.Now, true));
               XmlText xmlTextLastSavedDate = newDoc.CreateTextNode(DatetoString(DateTime.Now, true));
               // Despite its name, this node holds the value 1 that ScheduleFromStart receives at
               // the end of the method.
               XmlText xmlTextVersion = newDoc.CreateTextNode("1");
               // The project StartDate is the date of project.ProjectStart at 08:00, and
               // FinishDate is the date of project.ProjectFinish at 17:00. Unlike the task dates,
               // these two are not moved forward to 1 Jan 2000 when they are earlier.
               String projectStart = DatetoString(project.ProjectStart, true);
               projectStart = projectStart.Replace("00:00:00", "08:00:00");
               String projectEnd = DatetoString(project.ProjectFinish, false);
               projectEnd = projectEnd.Replace("23:59:59", "17:00:00");
               XmlText xmlTextProjectStart = newDoc.CreateTextNode(projectStart);
               XmlText xmlTextProjectEnd = newDoc.CreateTextNode(projectEnd);
               // The remaining header values are constant strings written as they are, whatever
               // data is passed in. Their codes follow the Microsoft Project XML schema, and each
               // one is placed into its element at the end of the method.
               XmlText xmlTextFYStartDate = newDoc.CreateTextNode("1");
               XmlText xmlTextCriticalSlackLimit = newDoc.CreateTextNode("0");
               XmlText xmlTextCurrencyDigit = newDoc.CreateTextNode("2");
               XmlText xmlTextCurrencyPosition = newDoc.CreateTextNode("0");
               XmlText xmlTextCalendarUID = newDoc.CreateTextNode("1");
               XmlText xmlTextDefaultStartTime = newDoc.CreateTextNode("08:00:00");
               XmlText xmlTextDefaultFinishTime = newDoc.CreateTextNode("17:00:00");
               // MinutesPerDay 480 is 8 hours, and MinutesPerWeek 2400 is five such days. This
               // matches the dailyWorkingHours value that the task duration conversions multiply
               // by.
               XmlText xmlTextMinutesPerDay = newDoc.CreateTextNode("480");
               XmlText xmlTextMinutesPerWeek = newDoc.CreateTextNode("2400");
               XmlText xmlTextDaysPerMonth = newDoc.CreateTextNode("20");
               XmlText xmlTextDefaultTaskType = newDoc.CreateTextNode("0");
               XmlText xmlTextDefaultFixedCostAccrual = newDoc.CreateTextNode("3");
               XmlText xmlTextDefaultStandardRate = newDoc.CreateTextNode("0");
               XmlText xmlTextDefaultOvertimeRate = newDoc.CreateTextNode("0");
               XmlText xmlTextDefaultDurationFormat = newDoc.CreateTextNode("7");
               XmlText xmlTextDefaultWorkFormat = newDoc.CreateTextNode("2");
               XmlText xmlTextEditableActualCosts = newDoc.CreateTextNode("0");
               XmlText xmlTextHonorConstraints = newDoc.CreateTextNode("0");
               XmlText xmlTextInsertedProjectLikeSummary = newDoc.CreateTextNode("1");
               XmlText xmlTextMultipleCriticalPaths = newDoc.CreateTextNode("0");
               XmlText xmlTextNewTaskEffortDriven = newDoc.CreateTextNode("1");
               XmlText xmlTextNewTaskEstimated = newDoc.CreateTextNode("1");
               XmlText xmlTextSplitsInProgressTasks = newDoc.CreateTextNode("1");
               XmlText xmlTextSpreadActualCost = newDoc.CreateTextNode("0");
               XmlText xmlTextSpreadPercentComplete = newDoc.CreateTextNode("0");
               XmlText xmlTextTaskUpdatesResources = newDoc.CreateTextNode("1");
               XmlText xmlTextFiscalYearStart = newDoc.CreateTextNode("0");
               XmlText xmlTextWeekStartDate = newDoc.CreateTextNode("1");
               XmlText xmlTextMoveCompletedEndsBack = newDoc.CreateTextNode("0");
               XmlText xmlTextMoveRemainingStartsBack = newDoc.CreateTextNode("0");
               XmlText xmlTextMoveRemainingStartForwards = newDoc.CreateTextNode("0");
               XmlText xmlTextMoveCompletedEndsForwards = newDoc.CreateTextNode("0");
               XmlText xmlTextBaselineForEarnedValue = newDoc.CreateTextNode("0");
               XmlText xmlTextAutoAddNewResourcesAndTasks = newDoc.CreateTextNode("1");
               // CurrentDate is the export day at 08:00, built the same way as the other date-only
               // values in the header.
               String currentDate = DatetoString(DateTime.Now, true);
               currentDate = currentDate.Replace("00:00:00", "08:00:00");

               XmlText xmlTextCurrentDate = newDoc.CreateTextNode(currentDate);
               XmlText xmlTextMSProjectURL = newDoc.CreateTextNode("0");
               XmlText xmlTextAutoLink = newDoc.CreateTextNode("1");
               XmlText xmlTextNewTaskStartDate = newDoc.CreateTextNode("0");
               XmlText xmlTextDefaultTaskEVMethod = newDoc.CreateTextNode("0");
               XmlText xmlTextProjectExternallyEdited = newDoc.CreateTextNode("0");
               // ExtendedCreationDate is a fixed constant timestamp, written the same in every
               // export instead of reflecting when the file was made.
               XmlText xmlTextExtendedCreationDate = newDoc.CreateTextNode("1984-01-01T00:00:00");
               XmlText xmlTextActualInSync = newDoc.CreateTextNode("1");
               XmlText xmlTextRemoveFileProperties = newDoc.CreateTextNode("0");
               XmlText xmlTextAdminProject = newDoc.CreateTextNode("0");

               // The order of these appends is the order of the header elements in the saved file,
               // after the prepended Name. The Tasks, Resources and Assignments containers come
               // last, so the loops below fill them in place at the end of the Project element.
               newRootElm.AppendChild(Author);
               newRootElm.AppendChild(CreationDate);
               newRootElm.AppendChild(LastSaved);
               newRootElm.AppendChild(ScheduleFromStart);
               newRootElm.AppendChild(StartDate);
               newRootElm.AppendChild(FinishDate);
               newRootElm.AppendChild(FYStartDate);
               newRootElm.AppendChild(CriticalSlackLimit);
               newRootElm.AppendChild(CurrencyDigits);
               newRootElm.AppendChild(CurrencySymbolPosition);
               newRootElm.AppendChild(CalendarUID);
               newRootElm.AppendChild(DefaultStartTime);
               newRootElm.AppendChild(DefaultFinishTime);
               newRootElm.AppendChild(MinutesPerDay);
               newRootElm.AppendChild(MinutesPerWeek);
               newRootElm.AppendChild(DaysPerMonth);
               newRootElm.AppendChild(DefaultTaskType);
               newRootElm.AppendChild(DefaultFixedCostAccrual);
               newRootElm.AppendChild(DefaultStandardRate);
               newRootElm.AppendChild(DefaultOvertimeRate);
               newRootElm.AppendChild(DurationFormat);
               newRootElm.AppendChild(WorkFormat);
               newRootElm.AppendChild(EditableActualCosts);
               newRootElm.AppendChild(HonorConstraints);
               newRootElm.AppendChild(InsertedProjectsLikeSummary);
               newRootElm.AppendChild(MultipleCriticalPaths);
               newRootElm.AppendChild(NewTasksEffortDriven);
               newRootElm.AppendChild(NewTasksEstimated);
               newRootElm.AppendChild(SplitsInProgressTasks);
               newRootElm.AppendChild(SpreadActualCost);
               newRootElm.AppendChild(SpreadPercentComplete);
               newRootElm.AppendChild(TaskUpdatesResource);
               newRootElm.AppendChild(FiscalYearStart);
               newRootElm.AppendChild(WeekStartDay);
               newRootElm.AppendChild(MoveCompletedEndsBack);
               newRootElm.AppendChild(MoveRemainingStartsBack);
               newRootElm.AppendChild(MoveRemainingStartsForward);
               newRootElm.AppendChild(MoveCompletedEndsForward);
               newRootElm.AppendChild(BaselineForEarnedValue);
               newRootElm.AppendChild(AutoAddNewResourcesAndTasks);
               newRootElm.AppendChild(CurrentDate);
               newRootElm.AppendChild(MicrosoftProjectServerURL);
               newRootElm.AppendChild(Autolink);
               newRootElm.AppendChild(NewTaskStartDate);
               newRootElm.AppendChild(DefaultTaskEVMethod);
               newRootElm.AppendChild(ProjectExternallyEdited);
               newRootElm.AppendChild(ExtendedCreationDate);
               newRootElm.AppendChild(ActualsInSync);
               newRootElm.AppendChild(RemoveFileProperties);
               newRootElm.AppendChild(AdminProject);
               newRootElm.AppendChild(OutlineCodes);
               newRootElm.AppendChild(WBSMasks);
               newRootElm.AppendChild(ExtendedAttributes);
               newRootElm.AppendChild(Tasks);
               newRootElm.AppendChild(Resources);
               newRootElm.AppendChild(Assignments);

               // lastTask is the task with the highest MSPTaskID among those whose MSPTaskEUID is
               // positive. Ordering puts a null MSPTaskID before any value, so LastOrDefault picks
               // the largest ID. Example: tasks with IDs 1 to 5 where only tasks 1 to 3 have
               // positive EUIDs give lastTask = task 3.
               Task lastTask = (from t in tasks
                                where t.MSPTaskEUID > 0
                                orderby t.MSPTaskID
                                select t).LastOrDefault();

               // When no task has a positive MSPTaskEUID, the method returns here, before any task
               // is written and before Save. No file is produced, and the caller gets no exception
               // or other signal.
               if (lastTask == null)
                   return;

               // lasteuId is the highest non-null MSPTaskEUID in the whole list. Because lastTask
               // was found, at least one task has a positive and so non-null EUID. LastOrDefault
               // therefore never returns null here, and reading MSPTaskEUID from its result cannot
               // fail.
               var lasteuId = (from t in tasks
                               where t.MSPTaskEUID != null
                               orderby t.MSPTaskEUID
                               select t).LastOrDefault().MSPTaskEUID;

               // euidTask starts at the highest stored EUID and goes up by one for each task that
               // needs a new UID, so generated UIDs never collide with stored ones. Example: with
               // stored EUIDs 3 and 7, two later tasks with null or 0 EUIDs get 8 and 9, in list
               // order.
               int euidTask =lasteuId.Value;

               // Tasks are written in list order, not sorted by ID. Only tasks whose MSPTaskID is
               // at most lastTask's ID are exported, so tasks listed beyond the last one with a
               // positive EUID are left out. A lifted comparison with a null MSPTaskID is false,
               // so tasks without an ID are skipped too, which keeps the MSPTaskID.Value read
               // below from throwing.
               foreach (Task task in tasks.Where(ts => ts.MSPTaskID <= lastTask.MSPTaskID))
               {
                   //Task data
                   XmlElement elemTask = newDoc.CreateElement("Task");
                   XmlElement uid = newDoc.CreateElement("UID");
                   XmlText xmlTextuid = null;
                   XmlElement id = newDoc.CreateElement("ID");
                   XmlText xmlTextid = null;
                   //If the MS-Project-Task-ID is not available, it means that the task 
                   //is to be created new. Hence the next number after the highest
                   //MS-Project-Task-UID is used as its unique MS-Project-Task-UID
                   if (task.MSPTaskEUID == null)
                   {
                       euidTask++;
                       xmlTextuid = newDoc.CreateTextNode(euidTask.ToString());
                   }
                   else if(task.MSPTaskEUID.Value == 0)
                   {
                       // An EUID of exactly 0 also gets a fresh number from the counter. The dummy
                       // task handled below is therefore written with a generated UID, not with 0.
                       euidTask++;
                       xmlTextuid = newDoc.CreateTextNode(euidTask.ToString());
                   }
                   else
                       xmlTextuid = newDoc.CreateTextNode(task.MSPTaskEUID.Value.ToString());
                   uid.AppendChild(xmlTextuid);

                   // ID is the task's MSPTaskID exactly as stored. It is not renumbered here, so
                   // any gaps or repeats in the caller's IDs pass straight into the file.
                   xmlTextid = newDoc.CreateTextNode(task.MSPTaskID.Value.ToString());
                   id.AppendChild(xmlTextid);

                   // For the dummy task only OutlineLevel and IsNull get a value, and Name, WBS
                   // and OutlineNumber stay null. The assembly step appends only the non-null
                   // ones, so a dummy Task element carries no name or outline number.
                   XmlElement taskName = null, taskWBS = null, taskOutlineLevel = null, taskNumber = null, IsNull = null;
                   //A task with MS-Project-Task-UID 0 is the dummy task
                   if (task.MSPTaskEUID != 0)
                   {
                       //Task Name
                       taskName = newDoc.CreateElement("Name");
                       // TaskName goes into a text node, so XmlDocument escapes any markup
                       // characters such as angle brackets or ampersands when the document is
                       // saved.
                       XmlText text = newDoc.CreateTextNode(task.TaskName);
                       taskName.AppendChild(text);
                       //Task WBS
                       taskWBS = newDoc.CreateElement("WBS");
                       // The task's Wbs string fills both the WBS element and the OutlineNumber
                       // element built next, so the two always carry the same text.
                       XmlText wbs = wbs = newDoc.CreateTextNode(task.Wbs);
                       taskWBS.AppendChild(wbs);
                       taskNumber = newDoc.CreateElement("OutlineNumber");
                       XmlText taskNumbertext = newDoc.CreateTextNode(task.Wbs);
                       taskNumber.AppendChild(taskNumbertext);
                       //Task outline level
                       taskOutlineLevel = newDoc.CreateElement("OutlineLevel");
                       // OutlineLevel is written from OutLineLevel through its ToString, with no
                       // check on its range.
                       XmlText level = newDoc.CreateTextNode(task.OutLineLevel.ToString());
                       taskOutlineLevel.AppendChild(level);
                       // IsNull 0 marks a normal task; the dummy branch below writes 1 instead.
                       IsNull = newDoc.CreateElement("IsNull");
                       XmlText Isnulltemp = newDoc.CreateTextNode("0");
                       IsNull.AppendChild(Isnulltemp);
                   }
                   else
                   {
                       // The dummy task is placed at outline level 0, above every normal task's
                       // level.
                       taskOutlineLevel = newDoc.CreateElement("OutlineLevel");
                       XmlText level = newDoc.CreateTextNode("0");
                       taskOutlineLevel.AppendChild(level);
                       // These assignments change the caller's Task object itself. After the
                       // export, a task with EUID 0 in the caller's list holds the project start
                       // as both start and finish, Duration 400 and zero work values. They also
                       // feed the Start, Finish, Duration and Work elements built next, so the
                       // dummy task's values come from here and not from what was stored.
                       task.StartDate = project.ProjectStart;
                       task.FinnishDate = project.ProjectStart;
                       task.Duration = 400;
                       task.Work = 0;
                       task.RemainingWork = 0;
                       task.ActualWork = 0;
                       IsNull = newDoc.CreateElement("IsNull");
                       XmlText Isnulltemp = newDoc.CreateTextNode("1");
                       IsNull.AppendChild(Isnulltemp);
                   }

                   //Task Type
                   XmlElement type = newDoc.CreateElement("Type");
                   // Type 0 is written for every task, whatever the stored task holds.
                   XmlText typeText = newDoc.CreateTextNode("0");
                   type.AppendChild(typeText);

                   //Task Creation Date
                   XmlElement creationDate = newDoc.CreateElement("CreateDate");
                   // CreateDate is the export day at 08:00 for every task, not the day the task
                   // was created.
                   XmlText creationDateText = newDoc.CreateTextNode(DatetoString(DateTime.Now, true));
                   creationDate.AppendChild(creationDateText);

                   //Task Priority
                   XmlElement priority = newDoc.CreateElement("Priority");
                   // Priority is the constant 500 for every task.
                   XmlText priorityText = newDoc.CreateTextNode("500");
                   priority.AppendChild(priorityText);

                   //Task Start date
                   XmlElement taskStartDate = newDoc.CreateElement("Start");
                   // A start before 1 Jan 2000, such as an unset DateTime.MinValue, is replaced
                   // with midnight of 1 Jan 2000 and written back to the task, so it prints as
                   // 2000-01-01T08:00:00. Because the task now holds the clamped value, the same
                   // check before EarlyStart and LateStart finds nothing more to change.
                   if (task.StartDate < Convert.ToDateTime("01 Jan 2000"))
                       task.StartDate = new DateTime(2000, 01, 01);
                   String taskS = DatetoString(task.StartDate, true);
                   taskS = taskS.Replace("00:00:00", "08:00:00");
                   XmlText taskStartDateText = newDoc.CreateTextNode(taskS);
                   taskStartDate.AppendChild(taskStartDateText);

                   //Task Finish date
                   XmlElement taskFinishDate = newDoc.CreateElement("Finish");
                   // Finish dates are clamped the same way and stored back on the task as well.
                   // DatetoString with false puts them at 17:00, so a clamped finish prints as
                   // 2000-01-01T17:00:00.
                   if (task.FinnishDate < Convert.ToDateTime("01 Jan 2000"))
                       task.FinnishDate = new DateTime(2000, 01, 01);
                   String taskF = DatetoString(task.FinnishDate, false);
                   taskF = taskF.Replace("23:59:59", "17:00:00");
                   XmlText taskFinishDateText = newDoc.CreateTextNode(taskF);
                   taskFinishDate.AppendChild(taskFinishDateText);

                   //Task Duration
                   XmlElement duration = newDoc.CreateElement("Duration");
                   // Duration is divided by 1440, multiplied by the 8 working hours and rounded to
                   // two places before being split. Example: Duration 2880 gives 2 * 8 = 16 and is
                   // written as PT16H0M0S; Duration 4320 gives 3 * 8 = 24 and is written as
                   // PT24H0M0S.
                   decimal durationValue = Math.Round(Convert.ToDecimal(task.Duration / 1440) * dailyWorkingHours, 2);
                   decimal hourPart = getHourOrMinutePart(durationValue, true, false);
                   decimal minutePart = getHourOrMinutePart(durationValue, false, true);
                   // The string has the form PT{hours}H{minutes}M0S. Seconds are always 0, and
                   // hours may go above 24 because days are never split out, so 16.5 hours becomes
                   // PT16H30M0S.
                   XmlText durationText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", hourPart, minutePart));
                   duration.AppendChild(durationText);

                   // DurationFormat 7 is written for every task, the same value as the
                   // project-level DurationFormat.
                   XmlElement taskDurationFormat = newDoc.CreateElement("DurationFormat");
                   XmlText taskDurationFormatText = newDoc.CreateTextNode("7");
                   taskDurationFormat.AppendChild(taskDurationFormatText);

                   //Task Work Info
                   XmlElement work = newDoc.CreateElement("Work");
                   // Work is divided by 1440 and the quotient is used as hours as it is, with no
                   // multiplication by dailyWorkingHours and no rounding. Example: Work 86400
                   // gives 60 and is written as PT60H0M0S; Work 2160 gives 1.5 and is written as
                   // PT1H30M0S.
                   decimal workValue = Convert.ToDecimal(task.Work) / 1440;
                   decimal hPart = getHourOrMinutePart(workValue, true, false);
                   decimal minPart = getHourOrMinutePart(workValue, false, true);
                   XmlText workText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", hPart, minPart));
                   work.AppendChild(workText);

                   XmlElement taskStop = newDoc.CreateElement("Stop");
                   DateTime stop = new DateTime(task.StartDate.Year, task.StartDate.Month, task.StartDate.Day, 11, 0, 0);
                   if (stop < Convert.ToDateTime("01 Jan 2000"))
                       stop = new DateTime(2000, 01, 01);
                   String stopS = DatetoString(stop, false);
                   stopS = stopS.Replace("00:00:00", "08:00:00");
                   XmlText taskStopText = newDoc.CreateTextNode(stopS);
                   taskStop.AppendChild(taskStopText);

                   XmlElement taskResume = newDoc.CreateElement("Resume");
                   DateTime resume = new DateTime(task.StartDate.Year, task.StartDate.Month, task.StartDate.Day, 11, 0, 0);
                   if (resume < Convert.ToDateTime("01 Jan 2000"))
                       resume = new DateTime(2000, 01, 01);
                   String resumeS = DatetoString(resume, true);
                   resumeS = resumeS.Replace("00:00:00", "08:00:00");
                   XmlText taskResumeText = newDoc.CreateTextNode(resumeS);
                   taskResume.AppendChild(taskResumeText);

                   // ResumeValid is 0 for every task.
                   XmlElement taskResumeValid = newDoc.CreateElement("ResumeValid");
                   XmlText taskResumeValidText = newDoc.CreateTextNode("0");
                   taskResumeValid.AppendChild(taskResumeValidText);

                   XmlElement taskEffortDriven = newDoc.CreateElement("EffortDriven");
                   // Convert.ToBoolean turns the stored EffortDriven value into a flag, and the
                   // flag is written as 1 or 0.
                   String strEffort = Convert.ToBoolean(task.EffortDriven) ? "1" : "0";
                   XmlText taskEffortDrivenText = newDoc.CreateTextNode(strEffort);
                   taskEffortDriven.AppendChild(taskEffortDrivenText);

                   XmlElement taskRecurring = newDoc.CreateElement("Recurring");
                   XmlText taskRecurringText = newDoc.CreateTextNode("0");
                   taskRecurring.AppendChild(taskRecurringText);

                   XmlElement taskOverallocated = newDoc.CreateElement("OverAllocated");
                   XmlText taskOverallocatedText = newDoc.CreateTextNode("0");
                   taskOverallocated.AppendChild(taskOverallocatedText);

                   XmlElement taskEstimated = newDoc.CreateElement("Estimated");
                   XmlText taskEstimatedText = newDoc.CreateTextNode("0");
                   taskEstimated.AppendChild(taskEstimatedText);

                   // Milestone and Summary come from the task's IsMileStone and IsSummary flags.
                   // The Recurring, OverAllocated, Estimated and Critical flags around them are
                   // the constant 0.
                   XmlElement taskMileStone = newDoc.CreateElement("Milestone");
                   XmlText taskMileStoneText = newDoc.CreateTextNode(task.IsMileStone ? "1" : "0");
                   taskMileStone.AppendChild(taskMileStoneText);

                   XmlElement taskSummary = newDoc.CreateElement("Summary");
                   XmlText taskSummaryText = newDoc.CreateTextNode(task.IsSummary ? "1" : "0");
                   taskSummary.AppendChild(taskSummaryText);

                   XmlElement taskCritical = newDoc.CreateElement("Critical");
                   XmlText taskCriticalText = newDoc.CreateTextNode("0");
                   taskCritical.AppendChild(taskCriticalText);

                   XmlElement taskIsSubProject = newDoc.CreateElement("IsSubproject");
                   XmlText taskIsSubProjectText = newDoc.CreateTextNode("0");
                   taskIsSubProject.AppendChild(taskIsSubProjectText);

                   XmlElement taskIsSubProjectReadOnly = newDoc.CreateElement("IsSubprojectReadOnly");
                   XmlText taskIsSubProjectReadOnlyText = newDoc.CreateTextNode("0");
                   taskIsSubProjectReadOnly.AppendChild(taskIsSubProjectReadOnlyText);

                   XmlElement taskExternalTask = newDoc.CreateElement("ExternalTask");
                   XmlText taskExternalTaskText = newDoc.CreateTextNode("0");
                   taskExternalTask.AppendChild(taskExternalTaskText);

                   // EarlyStart and LateStart repeat the Start value, and EarlyFinish and
                   // LateFinish repeat the Finish value, so the file carries no slack between
                   // early and late dates. The date checks before each of them repeat the ones
                   // made for Start and Finish.
                   XmlElement taskEarlyStart = newDoc.CreateElement("EarlyStart");
                   if (task.StartDate < Convert.ToDateTime("01 Jan 2000"))
                       task.StartDate = new DateTime(2000, 01, 01);
                   String taskEarlyStartS = DatetoString(task.StartDate, true);
                   taskEarlyStartS = taskEarlyStartS.Replace("00:00:00", "08:00:00");
                   XmlText taskEarlyStartText = newDoc.CreateTextNode(taskEarlyStartS);
                   taskEarlyStart.AppendChild(taskEarlyStartText);

                   XmlElement taskEarlyFinish = newDoc.CreateElement("EarlyFinish");
                   if (task.FinnishDate < Convert.ToDateTime("01 Jan 2000"))
                       task.FinnishDate = new DateTime(2000, 01, 01);
                   String taskEarlyFinishS = DatetoString(task.FinnishDate, false);
                   taskEarlyFinishS = taskEarlyFinishS.Replace("23:59:59", "17:00:00");
                   taskEarlyFinishS = taskEarlyFinishS.Replace("00:00:00", "17:00:00");
                   XmlText taskEarlyFinishText = newDoc.CreateTextNode(taskEarlyFinishS);
                   taskEarlyFinish.AppendChild(taskEarlyFinishText);

                   XmlElement taskLateStart = newDoc.CreateElement("LateStart");
                   if (task.StartDate < Convert.ToDateTime("01 Jan 2000"))
                       task.StartDate = new DateTime(2000, 01, 01);
                   String taskLateStartS = DatetoString(task.StartDate, true);
                   taskLateStartS = taskLateStartS.Replace("00:00:00", "08:00:00");
                   XmlText taskLateStartText = newDoc.CreateTextNode(taskLateStartS);
                   taskLateStart.AppendChild(taskLateStartText);

                   XmlElement taskLateFinish = newDoc.CreateElement("LateFinish");
                   if (task.FinnishDate < Convert.ToDateTime("01 Jan 2000"))
                       task.FinnishDate = new DateTime(2000, 01, 01);
                   String taskLateFinishS = DatetoString(task.FinnishDate, false);
                   taskLateFinishS = taskLateFinishS.Replace("23:59:59", "17:00:00");
                   XmlText taskLateFinishText = newDoc.CreateTextNode(taskLateFinishS);
                   taskLateFinish.AppendChild(taskLateFinishText);

                   // Start, finish and work variances, free and total slack and fixed cost are all
                   // written as 0 for every task.
                   XmlElement taskStartVariance = newDoc.CreateElement("StartVariance");
                   XmlText taskStartVarianceText = newDoc.CreateTextNode("0");
                   taskStartVariance.AppendChild(taskStartVarianceText);

                   XmlElement taskFinishVariance = newDoc.CreateElement("FinishVariance");
                   XmlText taskFinishVarianceText = newDoc.CreateTextNode("0");
                   taskFinishVariance.AppendChild(taskFinishVarianceText);

                   XmlElement taskWorkVariance = newDoc.CreateElement("WorkVariance");
                   XmlText taskWorkVarianceText = newDoc.CreateTextNode("0");
                   taskWorkVariance.AppendChild(taskWorkVarianceText);

                   XmlElement taskFreeSlack = newDoc.CreateElement("FreeSlack");
                   XmlText taskFreeSlackText = newDoc.CreateTextNode("0");
                   taskFreeSlack.AppendChild(taskFreeSlackText);

                   XmlElement taskTotalSlack = newDoc.CreateElement("TotalSlack");
                   XmlText taskTotalSlackText = newDoc.CreateTextNode("0");
                   taskTotalSlack.AppendChild(taskTotalSlackText);

                   XmlElement taskFixedCost = newDoc.CreateElement("FixedCost");
                   XmlText taskFixedCostText = newDoc.CreateTextNode("0");
                   taskFixedCost.AppendChild(taskFixedCostText);

                   // FixedCostAccrual 3 per task matches the project's DefaultFixedCostAccrual
                   // value.
                   XmlElement taskFixedCostAccrual = newDoc.CreateElement("FixedCostAccrual");
                   XmlText taskFixedCostAccrualText = newDoc.CreateTextNode("3");
                   taskFixedCostAccrual.AppendChild(taskFixedCostAccrualText);

                   XmlElement taskPercentComplete = newDoc.CreateElement("PercentComplete");
                   // PercentComplete is ActualWork as a percentage of Work, rounded to two places:
                   // Work 200 with ActualWork 50 gives 50 / 2 = 25.00. When Work is 0 or below,
                   // the division is skipped and 0 is written, which avoids dividing by zero.
                   // ActualWork above Work gives values above 100, which are written as they are.
                   decimal percentComplete = 0;
                   if (Convert.ToDecimal(task.Work) > 0)
                       percentComplete =
                           Math.Round(Convert.ToDecimal(task.ActualWork) / (Convert.ToDecimal(task.Work) / 100), 2);
                   XmlText taskPercentCompleteText = newDoc.CreateTextNode(percentComplete.ToString());
                   taskPercentComplete.AppendChild(taskPercentCompleteText);

                   XmlElement taskPercentWorkComplete = newDoc.CreateElement("PercentWorkComplete");
                   // PercentWorkComplete uses the same formula on the same values, so it always
                   // equals PercentComplete.
                   decimal PercentageWorkComplete = 0;
                   if (Convert.ToDecimal(task.Work) > 0)
                       PercentageWorkComplete =
                           Math.Round(Convert.ToDecimal(task.ActualWork) / (Convert.ToDecimal(task.Work) / 100), 2);
                   XmlText taskPercentWorkCompleteText = newDoc.CreateTextNode(PercentageWorkComplete.ToString());
                   taskPercentWorkComplete.AppendChild(taskPercentWorkCompleteText);

                   // Cost and overtime cost are 0 for every task, and overtime work is the fixed
                   // string PT0H0M0S.
                   XmlElement taskCost = newDoc.CreateElement("Cost");
                   XmlText taskCostText = newDoc.CreateTextNode("0");
                   taskCost.AppendChild(taskCostText);

                   XmlElement taskOverTimeCost = newDoc.CreateElement("OvertimeCost");
                   XmlText taskoverTimeCostText = newDoc.CreateTextNode("0");
                   taskOverTimeCost.AppendChild(taskoverTimeCostText);

                   XmlElement taskOverTimeWork = newDoc.CreateElement("OvertimeWork");
                   XmlText taskOverTimeWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", 0));
                   taskOverTimeWork.AppendChild(taskOverTimeWorkText);

                   XmlElement taskActualStartDate = newDoc.CreateElement("ActualStart");
                   DateTime actualStartDate = new DateTime(task.StartDate.Year, task.StartDate.Month,
                       task.StartDate.Day, 8, 0, 0);
                   if (actualStartDate < Convert.ToDateTime("01 Jan 2000"))
                       actualStartDate = new DateTime(2000, 01, 01);
                   XmlText taskActualStartDateText =
                       newDoc.CreateTextNode(XmlConvert.ToString(actualStartDate));
                   taskActualStartDate.AppendChild(taskActualStartDateText);

                   XmlElement taskActualFinishDate = newDoc.CreateElement("ActualFinish");
                   DateTime actualFinishDate = new DateTime(task.FinnishDate.Year, task.FinnishDate.Month,
                      task.FinnishDate.Day, 16, 30, 0);
                   if (actualFinishDate < Convert.ToDateTime("01 Jan 2000"))
                       actualFinishDate = new DateTime(2000, 01, 01);
                   XmlText taskActualFinishDateText =
                       newDoc.CreateTextNode(XmlConvert.ToString(actualFinishDate));
                   taskActualFinishDate.AppendChild(taskActualFinishDateText);

                   XmlElement taskActualDuration = newDoc.CreateElement("ActualDuration");
                   decimal resultHours = Convert.ToDecimal(task.Duration / 1440);
                   decimal hours = 0, realMinutes = 0;
                   // ActualDuration is written as PT0H0M0S for every task, because hours and
                   // realMinutes stay 0.
                   XmlText taskActualDurationText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", hours, realMinutes));
                   taskActualDuration.AppendChild(taskActualDurationText);

                   // Actual cost and actual overtime cost are the constant 0.
                   XmlElement taskActualCost = newDoc.CreateElement("ActualCost");
                   XmlText taskActualCostText = newDoc.CreateTextNode("0");
                   taskActualCost.AppendChild(taskActualCostText);

                   XmlElement taskActualOvertimeCost = newDoc.CreateElement("ActualOvertimeCost");
                   XmlText taskActualOvertimeCostText = newDoc.CreateTextNode("0");
                   taskActualOvertimeCost.AppendChild(taskActualOvertimeCostText);

                   XmlElement taskActualWork = newDoc.CreateElement("ActualWork");
                   // ActualWork is divided by 1440 and rounded to two places before splitting,
                   // while Work and RegularWork are not rounded. Example: ActualWork 720 gives 0.5
                   // and is written as PT0H30M0S.
                   decimal taskActualWorkDecimal = Math.Round(Convert.ToDecimal(task.ActualWork) / 1440, 2);
                   decimal actualHourPart = getHourOrMinutePart(taskActualWorkDecimal, true, false);
                   decimal actualminutePart = getHourOrMinutePart(taskActualWorkDecimal, false, true);
                   XmlText taskActualWorkText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", actualHourPart, actualminutePart));
                   taskActualWork.AppendChild(taskActualWorkText);

                   XmlElement taskActualOverTimeWork = newDoc.CreateElement("ActualOvertimeWork");
                   // ActualOvertimeWork is the fixed PT0H0M0S.
                   XmlText taskActualOverTimeWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", 0));
                   taskActualOverTimeWork.AppendChild(taskActualOverTimeWorkText);

                   XmlElement taskRegularWork = newDoc.CreateElement("RegularWork");
                   // RegularWork repeats the Work calculation, so both elements carry the same
                   // hours and minutes; no overtime is ever split out of it.
                   decimal taskRegularWorkDecimal = Convert.ToDecimal(task.Work) / 1440;
                   decimal regularHourPart = getHourOrMinutePart(taskRegularWorkDecimal, true, false);
                   decimal regularMinutePart = getHourOrMinutePart(taskRegularWorkDecimal, false, true);
                   XmlText taskRegularWorkText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", regularHourPart, regularMinutePart));
                   taskRegularWork.AppendChild(taskRegularWorkText);

                   XmlElement taskRemainingDuration = newDoc.CreateElement("RemainingDuration");
                   // RemainingDuration is Duration divided by 1440 and multiplied by 8 without
                   // rounding, then split. Example: Duration 720 gives 0.5 * 8 = 4, written as
                   // PT4H0M0S. For the dummy task's Duration of 400 it is about 2.222 hours,
                   // written as PT2H13M0S. It reports the whole duration, not a part left after
                   // actual work.
                   decimal remainingDurationDecimal = Convert.ToDecimal(task.Duration) / 1440 *
                       dailyWorkingHours;
                   decimal remainingDurationHourPart = getHourOrMinutePart(remainingDurationDecimal, true, false);
                   decimal remainingDurationMinutePart = getHourOrMinutePart(remainingDurationDecimal, false, true);
                   XmlText taskRemainingDurationText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", remainingDurationHourPart, remainingDurationMinutePart));
                   taskRemainingDuration.AppendChild(taskRemainingDurationText);

                   XmlElement taskRemainingCost = newDoc.CreateElement("RemainingCost");
                   XmlText taskRemainingCostText = newDoc.CreateTextNode("0");
                   taskRemainingCost.AppendChild(taskRemainingCostText);

                   XmlElement taskRemainingWork = newDoc.CreateElement("RemainingWork");
                   // RemainingWork is the task's RemainingWork divided by 1440 and split like
                   // Work. For the dummy task, or any task with no remaining work, it is PT0H0M0S.
                   decimal taskRemainingWorkDecimal = task.RemainingWork / 1440;
                   decimal remainingHourPart = getHourOrMinutePart(taskRemainingWorkDecimal, true, false);
                   decimal remainingMinutePart = getHourOrMinutePart(taskRemainingWorkDecimal, false, true);
                   XmlText taskRemainingWorkText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", remainingHourPart, remainingMinutePart));
                   taskRemainingWork.AppendChild(taskRemainingWorkText);

                   XmlElement taskRemainingOvertimeCost = newDoc.CreateElement("RemainingOvertimeCost");
                   XmlText taskRemainingOTCostText = newDoc.CreateTextNode("0");
                   taskRemainingOvertimeCost.AppendChild(taskRemainingOTCostText);

                   XmlElement taskRemainingOvertimeHours = newDoc.CreateElement("RemainingOvertimeWork");
                   decimal remainingOTHours = 0;
                   // RemainingOvertimeWork is PT0H0M0S because remainingOTHours stays 0.
                   XmlText taskRemainingOTWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", remainingOTHours));
                   taskRemainingOvertimeHours.AppendChild(taskRemainingOTWorkText);

                   // ACWP and CV are the constant 0 for every task.
                   XmlElement taskACWP = newDoc.CreateElement("ACWP");
                   XmlText taskACWPText = newDoc.CreateTextNode("0");
                   taskACWP.AppendChild(taskACWPText);

                   XmlElement taskCv = newDoc.CreateElement("CV");
                   XmlText taskCvText = newDoc.CreateTextNode("0");
                   taskCv.AppendChild(taskCvText);

                   XmlElement taskconstrainType = newDoc.CreateElement("ConstraintType");
                   // ConstraintType is 4 for milestones and 0 for all other tasks; no stored
                   // constraint data is read.
                   XmlText taskconstrainTypeText = newDoc.CreateTextNode(task.IsMileStone ? "4" : "0");
                   taskconstrainType.AppendChild(taskconstrainTypeText);

                   XmlElement taskCalendarUID = newDoc.CreateElement("CalendarUID");
                   // Each task's CalendarUID is -1. This differs from the project's CalendarUID of
                   // 1 and the resources' CalendarUID of 0.
                   XmlText taskCalendar = newDoc.CreateTextNode("-1");
                   taskCalendarUID.AppendChild(taskCalendar);

                   // The leveling, calendar and display settings from here to EarnedValueMethod
                   // are constants written the same for every task.
                   XmlElement taskAssignments = newDoc.CreateElement("LevelAssignments");
                   XmlText taskAssignmentsText = newDoc.CreateTextNode("1");
                   taskAssignments.AppendChild(taskAssignmentsText);

                   XmlElement taskCanSplit = newDoc.CreateElement("LevelingCanSplit");
                   XmlText taskCanSplitText = newDoc.CreateTextNode("1");
                   taskCanSplit.AppendChild(taskCanSplitText);

                   XmlElement taskLevelingDelay = newDoc.CreateElement("LevelingDelay");
                   XmlText taskLevelingDelayText = newDoc.CreateTextNode("0");
                   taskLevelingDelay.AppendChild(taskLevelingDelayText);

                   XmlElement taskLevelingDelayFormat = newDoc.CreateElement("LevelingDelayFormat");
                   XmlText taskLevelingDelayFormatText = newDoc.CreateTextNode("8");
                   taskLevelingDelayFormat.AppendChild(taskLevelingDelayFormatText);

                   XmlElement taskIgnoreResourceCalendar = newDoc.CreateElement("IgnoreResourceCalendar");
                   XmlText taskIgnoreResourceCalendarText = newDoc.CreateTextNode("0");
                   taskIgnoreResourceCalendar.AppendChild(taskIgnoreResourceCalendarText);

                   XmlElement taskHideBar = newDoc.CreateElement("HideBar");
                   XmlText taskHideBarText = newDoc.CreateTextNode("0");
                   taskHideBar.AppendChild(taskHideBarText);

                   XmlElement taskRollUp = newDoc.CreateElement("Rollup");
                   XmlText taskRollupText = newDoc.CreateTextNode("0");
                   taskRollUp.AppendChild(taskRollupText);

                   XmlElement taskBCWs = newDoc.CreateElement("BCWS");
                   XmlText taskBCWsText = newDoc.CreateTextNode("0");
                   taskBCWs.AppendChild(taskBCWsText);

                   XmlElement taskBCWP = newDoc.CreateElement("BCWP");
                   XmlText taskBCWPText = newDoc.CreateTextNode("0");
                   taskBCWP.AppendChild(taskBCWPText);

                   XmlElement taskPhysicalPercentageComplete = newDoc.CreateElement("PhysicalPercentComplete");
                   XmlText taskPhysicalPercentageCompleteText = newDoc.CreateTextNode("0");
                   taskPhysicalPercentageComplete.AppendChild(taskPhysicalPercentageCompleteText);

                   XmlElement taskEarnedValueMethod = newDoc.CreateElement("EarnedValueMethod");
                   XmlText taskEarnedValueText = newDoc.CreateTextNode("0");
                   taskEarnedValueMethod.AppendChild(taskEarnedValueText);


                   // taskLinkPresent records whether any link matched this task. The fragment
                   // gathers the task's PredecessorLink elements so that all of them can be put in
                   // at one spot in the task's element order. Appending the fragment later moves
                   // its children into the task and leaves the fragment itself out of the tree.
                   bool taskLinkPresent = false;
                   XmlElement taskPredecessorLink = null;
                   XmlDocumentFragment taskPredecessorLinks = newDoc.CreateDocumentFragment();


                   // Links are matched on SuccessorEUID against the task's MSPTaskEUID. For a
                   // task that received a newly generated UID, the match still uses the stored
                   // EUID, not the generated UID.
                   foreach (TaskLink tl in taskLinks.Where(tl => tl.SuccessorEUID == task.MSPTaskEUID))
                   {
                       taskLinkPresent = true;

                       // Each matching link builds its own PredecessorLink element, gathered in
                       // taskPredecessorLinks.
                       taskPredecessorLink = newDoc.CreateElement("PredecessorLink");

                       XmlElement taskPredUID = newDoc.CreateElement("PredecessorUID");
                       // PredecessorEUID must equal the UID written for the predecessor task, or the
                       // link points at a task that does not exist in the file.
                       XmlText taskPredUIDText = newDoc.CreateTextNode(tl.PredecessorEUID.ToString());
                       taskPredUID.AppendChild(taskPredUIDText);

                       XmlElement taskMSPType = newDoc.CreateElement("Type");
                       // Every link is written with Type 1, CrossProject 0, LinkLag 0 and
                       // LagFormat 7; only the predecessor UID comes from the stored link.
                       XmlText taskMSPTypeText = newDoc.CreateTextNode("1");
                       taskMSPType.AppendChild(taskMSPTypeText);

                       XmlElement taskTaskCrossProject = newDoc.CreateElement("CrossProject");
                       XmlText taskTaskCrossProjectText = newDoc.CreateTextNode("0");
                       taskTaskCrossProject.AppendChild(taskTaskCrossProjectText);

                       XmlElement taskLink = newDoc.CreateElement("LinkLag");
                       XmlText taskLinkText = newDoc.CreateTextNode("0");
                       taskLink.AppendChild(taskLinkText);

                       XmlElement taskLagFormat = newDoc.CreateElement("LagFormat");
                       XmlText taskLagFormatText = newDoc.CreateTextNode("7");
                       taskLagFormat.AppendChild(taskLagFormatText);

                       taskPredecessorLink.AppendChild(taskPredUID);
                       taskPredecessorLink.AppendChild(taskMSPType);
                       taskPredecessorLink.AppendChild(taskTaskCrossProject);
                       taskPredecessorLink.AppendChild(taskLink);
                       taskPredecessorLink.AppendChild(taskLagFormat);
                       taskPredecessorLinks.AppendChild(taskPredecessorLink);
                    }

                   // ActualWorkProtected and ActualOvertimeWorkProtected are the fixed PT0H0M0S
                   // for every task.
                   XmlElement taskActualWorkProtected = newDoc.CreateElement("ActualWorkProtected");
                   decimal actualWorkProtectedHourPart = 0;
                   XmlText taskActualWorkProtectedText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", actualWorkProtectedHourPart));
                   taskActualWorkProtected.AppendChild(taskActualWorkProtectedText);

                   XmlElement taskActualOvertimeProtected = newDoc.CreateElement("ActualOvertimeWorkProtected");
                   decimal actualOvertimeProtectedHourPart = 0;
                   XmlText taskActualOvertimeProtectedText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", actualOvertimeProtectedHourPart));
                   taskActualOvertimeProtected.AppendChild(taskActualOvertimeProtectedText);

                   // Children go in a fixed order, with UID and ID first and the predecessor links
                   // after EarnedValueMethod. The optional elements are skipped when null, as for
                   // the dummy task. IsNull is set in both branches above, so it is always
                   // written.
                   elemTask.AppendChild(uid);
                   elemTask.AppendChild(id);
                   if (taskName != null)
                    elemTask.AppendChild(taskName);
                   elemTask.AppendChild(type);
                   elemTask.AppendChild(IsNull);
                   elemTask.AppendChild(creationDate);
                   if (taskWBS != null)
                       elemTask.AppendChild(taskWBS);
                   if (taskNumber != null)
                       elemTask.AppendChild(taskNumber);
                   if (taskOutlineLevel != null)
                       elemTask.AppendChild(taskOutlineLevel);
                   elemTask.AppendChild(priority);
                   elemTask.AppendChild(taskStartDate);
                   elemTask.AppendChild(taskFinishDate);
                   elemTask.AppendChild(duration);
                   elemTask.AppendChild(taskDurationFormat);
                   elemTask.AppendChild(work);
                   elemTask.AppendChild(taskResumeValid);
                   elemTask.AppendChild(taskEffortDriven);
                   elemTask.AppendChild(taskRecurring);
                   elemTask.AppendChild(taskOverallocated);
                   elemTask.AppendChild(taskEstimated);
                   elemTask.AppendChild(taskMileStone);
                   elemTask.AppendChild(taskSummary);
                   elemTask.AppendChild(taskCritical);
                   elemTask.AppendChild(taskIsSubProject);
                   elemTask.AppendChild(taskIsSubProjectReadOnly);
                   elemTask.AppendChild(taskExternalTask);
                   elemTask.AppendChild(taskEarlyStart);
                   elemTask.AppendChild(taskEarlyFinish);
                   elemTask.AppendChild(taskLateStart);
                   elemTask.AppendChild(taskLateFinish);
                   elemTask.AppendChild(taskStartVariance);
                   elemTask.AppendChild(taskFinishVariance);
                   elemTask.AppendChild(taskWorkVariance);
                   elemTask.AppendChild(taskFreeSlack);
                   elemTask.AppendChild(taskTotalSlack);
                   elemTask.AppendChild(taskFixedCost);
                   elemTask.AppendChild(taskFixedCostAccrual);
                   elemTask.AppendChild(taskPercentComplete);
                   elemTask.AppendChild(taskPercentWorkComplete);
                   elemTask.AppendChild(taskCost);
                   elemTask.AppendChild(taskOverTimeCost);
                   elemTask.AppendChild(taskOverTimeWork);
                   elemTask.AppendChild(taskActualDuration);
                   elemTask.AppendChild(taskActualCost);
                   elemTask.AppendChild(taskActualOvertimeCost);
                   elemTask.AppendChild(taskActualWork);
                   elemTask.AppendChild(taskActualOverTimeWork);
                   elemTask.AppendChild(taskRegularWork);
                   elemTask.AppendChild(taskRemainingDuration);
                   elemTask.AppendChild(taskRemainingCost);
                   elemTask.AppendChild(taskRemainingWork);
                   elemTask.AppendChild(taskRemainingOvertimeCost);
                   elemTask.AppendChild(taskRemainingOvertimeHours);
                   elemTask.AppendChild(taskACWP);
                   elemTask.AppendChild(taskCv);
                   elemTask.AppendChild(taskconstrainType);
                   elemTask.AppendChild(taskCalendarUID);
                   elemTask.AppendChild(taskAssignments);
                   elemTask.AppendChild(taskCanSplit);
                   elemTask.AppendChild(taskLevelingDelay);
                   elemTask.AppendChild(taskLevelingDelayFormat);
                   elemTask.AppendChild(taskIgnoreResourceCalendar);
                   elemTask.AppendChild(taskHideBar);
                   elemTask.AppendChild(taskRollUp);
                   elemTask.AppendChild(taskBCWs);
                   elemTask.AppendChild(taskBCWP);
                   elemTask.AppendChild(taskPhysicalPercentageComplete);
                   elemTask.AppendChild(taskEarnedValueMethod);
                   // Every PredecessorLink element built in the loop is attached to the task.
                   if (taskLinkPresent)
                        elemTask.AppendChild(taskPredecessorLinks);
                   elemTask.AppendChild(taskActualWorkProtected);
                   elemTask.AppendChild(taskActualOvertimeProtected);

                   // Each finished Task goes into the Tasks container, which is already attached
                   // to the root, so its place in the file is fixed from this point on.
                   Tasks.AppendChild(elemTask);
               }

               // Resources are numbered 1, 2, 3 and so on in the order of the users list, and the
               // same number is used for both UID and ID. Reordering users changes which UID each
               // person gets.
               int intResoures = 1;
               foreach (user us in users)
               {
                   //Resources
                   XmlElement resource = newDoc.CreateElement("Resource");

                   XmlElement resource_uid = newDoc.CreateElement("UID");
                   XmlText resource_uidText = newDoc.CreateTextNode(intResoures.ToString());
                   resource_uid.AppendChild(resource_uidText);

                   XmlElement resource_id = newDoc.CreateElement("ID");
                   XmlText resource_idText = newDoc.CreateTextNode(intResoures.ToString());
                   resource_id.AppendChild(resource_idText);

                   XmlElement resource_name = newDoc.CreateElement("Name");
                   // The name is FirstName and LastName joined with a space, and either part is
                   // left out when it is null. Example: Jane and Doe give Jane Doe.
                   String userText = "";
                   if (us.FirstName != null)
                       userText += us.FirstName;
                   if (us.LastName != null)
                       userText = userText + " " + us.LastName;
                   XmlText resource_nameText = newDoc.CreateTextNode(userText);
                   resource_name.AppendChild(resource_nameText);

                   XmlElement resource_type = newDoc.CreateElement("Type");
                   XmlText resource_typeText = newDoc.CreateTextNode("1");
                   resource_type.AppendChild(resource_typeText);

                   XmlElement resource_isNull = newDoc.CreateElement("IsNull");
                   XmlText resource_isNullText = newDoc.CreateTextNode("0");
                   resource_isNull.AppendChild(resource_isNullText);

                   XmlElement resource_initials = newDoc.CreateElement("Initials");

                   // The initials are the first character of each name part that is non-null and
                   // non-empty. Jane Doe gives JD, and a missing or empty part adds nothing.
                   String userInitialValue = "";
                   if (us.FirstName != null && us.FirstName.Length > 0)
                       userInitialValue += us.FirstName[0];
                   if (us.LastName != null && us.LastName.Length > 0)
                       userInitialValue += us.LastName[0];
                   XmlText resource_initialsText = newDoc.CreateTextNode(userInitialValue);
                   resource_initials.AppendChild(resource_initialsText);

                   XmlElement resource_workgroup = newDoc.CreateElement("WorkGroup");
                   XmlText resource_workgroupText = newDoc.CreateTextNode("0");
                   resource_workgroup.AppendChild(resource_workgroupText);

                   XmlElement resource_maxunits = newDoc.CreateElement("MaxUnits");
                   // MaxUnits and PeakUnits are 1 for every resource, matching the Units of 1 that
                   // every assignment carries.
                   XmlText resource_maxUnitsText = newDoc.CreateTextNode("1");
                   resource_maxunits.AppendChild(resource_maxUnitsText);

                   XmlElement resource_peakUnits = newDoc.CreateElement("PeakUnits");
                   XmlText resource_peakUnitsText = newDoc.CreateTextNode("1");
                   resource_peakUnits.AppendChild(resource_peakUnitsText);

                   XmlElement resource_overAllocated = newDoc.CreateElement("OverAllocated");
                   XmlText resource_overallocatedText = newDoc.CreateTextNode("0");
                   resource_overAllocated.AppendChild(resource_overallocatedText);

                   XmlElement resource_canLevel = newDoc.CreateElement("CanLevel");
                   XmlText resource_canLevelText = newDoc.CreateTextNode("1");
                   resource_canLevel.AppendChild(resource_canLevelText);

                   XmlElement resource_accrueAt = newDoc.CreateElement("AccrueAt");
                   XmlText resource_accrueAtText = newDoc.CreateTextNode("3");
                   resource_accrueAt.AppendChild(resource_accrueAtText);

                   XmlElement resource_work = newDoc.CreateElement("Work");
                   // All resource work totals are written as PT0H0M0S. They are not summed from
                   // the assignments, which carry their own work values below.
                   decimal resourceWorkHourPart = 0;
                   XmlText resource_workText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceWorkHourPart));
                   resource_work.AppendChild(resource_workText);

                   XmlElement resource_RegularWork = newDoc.CreateElement("RegularWork");
                   decimal resourceRegularHourPart = 0;
                   XmlText resource_RegularWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceRegularHourPart));
                   resource_RegularWork.AppendChild(resource_RegularWorkText);

                   XmlElement resource_OvertimeWork = newDoc.CreateElement("OvertimeWork");
                   decimal resourceOTHourPart = 0;
                   XmlText resource_OvertimeWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceOTHourPart));
                   resource_OvertimeWork.AppendChild(resource_OvertimeWorkText);

                   XmlElement resource_ActualWork = newDoc.CreateElement("ActualWork");
                   decimal resourceActualHourPart = 0;
                   XmlText resource_ActualWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceActualHourPart));
                   resource_ActualWork.AppendChild(resource_ActualWorkText);

                   XmlElement resource_RemainingWork = newDoc.CreateElement("RemainingWork");
                   decimal resourceRemainingHourPart = 0;
                   XmlText resource_RemainingWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceRemainingHourPart));
                   resource_RemainingWork.AppendChild(resource_RemainingWorkText);

                   XmlElement resource_ActualOTWork = newDoc.CreateElement("ActualOvertimeWork");
                   decimal resourceActualOTHourPart = 0;
                   XmlText resource_ActualOTWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceActualOTHourPart));
                   resource_ActualOTWork.AppendChild(resource_ActualOTWorkText);

                   XmlElement resource_RemainingOTWork = newDoc.CreateElement("RemainingOvertimeWork");
                   decimal resourceRemainingOTHourPart = 0;
                   XmlText resource_RemainingOTWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceRemainingOTHourPart));
                   resource_RemainingOTWork.AppendChild(resource_RemainingOTWorkText);

                   XmlElement resource_PercentageWorkComplete = newDoc.CreateElement("PercentWorkComplete");
                   XmlText resource_PercentageWorkCompleteText = newDoc.CreateTextNode("0");
                   resource_PercentageWorkComplete.AppendChild(resource_PercentageWorkCompleteText);

                   XmlElement resource_StandardRate = newDoc.CreateElement("StandardRate");
                   XmlText resource_standardRateText = newDoc.CreateTextNode("0");
                   resource_StandardRate.AppendChild(resource_standardRateText);

                   XmlElement resource_StandardrateFormat = newDoc.CreateElement("StandardRateFormat");
                   XmlText resource_StandardRateFormatText = newDoc.CreateTextNode("2");
                   resource_StandardrateFormat.AppendChild(resource_StandardRateFormatText);

                   XmlElement resource_Cost = newDoc.CreateElement("Cost");
                   XmlText resource_costText = newDoc.CreateTextNode("0");
                   resource_Cost.AppendChild(resource_costText);

                   XmlElement resource_overtimeRate = newDoc.CreateElement("OvertimeRate");
                   XmlText resource_overtimeRateText = newDoc.CreateTextNode("0");
                   resource_overtimeRate.AppendChild(resource_overtimeRateText);

                   XmlElement resource_overTimeRateFormat = newDoc.CreateElement("OvertimeRateFormat");
                   XmlText resource_overTimeRateFormatText = newDoc.CreateTextNode("2");
                   resource_overTimeRateFormat.AppendChild(resource_overTimeRateFormatText);

                   XmlElement resource_OverTimeCost = newDoc.CreateElement("OvertimeCost");
                   XmlText resource_OverTimeCostText = newDoc.CreateTextNode("0");
                   resource_OverTimeCost.AppendChild(resource_OverTimeCostText);

                   XmlElement resource_CostPerAmount = newDoc.CreateElement("CostPerUse");
                   XmlText resource_CostPerAmountText = newDoc.CreateTextNode("0");
                   resource_CostPerAmount.AppendChild(resource_CostPerAmountText);

                   XmlElement resource_actualCost = newDoc.CreateElement("ActualCost");
                   XmlText resource_actualCostText = newDoc.CreateTextNode("0");
                   resource_actualCost.AppendChild(resource_actualCostText);

                   XmlElement resource_AOCost = newDoc.CreateElement("ActualOvertimeCost");
                   XmlText resource_AOCostText = newDoc.CreateTextNode("0");
                   resource_AOCost.AppendChild(resource_AOCostText);

                   XmlElement resource_RemainingCost = newDoc.CreateElement("RemainingCost");
                   XmlText resource_RemainingCostText = newDoc.CreateTextNode("0");
                   resource_RemainingCost.AppendChild(resource_RemainingCostText);

                   XmlElement resource_ROCost = newDoc.CreateElement("RemainingOvertimeCost");
                   XmlText resource_ROCostText = newDoc.CreateTextNode("0");
                   resource_ROCost.AppendChild(resource_ROCostText);

                   XmlElement resource_workVariance = newDoc.CreateElement("WorkVariance");
                   // WorkVariance is the constant 3600000 for every resource, the same value
                   // written for every assignment.
                   XmlText resource_workVarianceText = newDoc.CreateTextNode("3600000");
                   resource_workVariance.AppendChild(resource_workVarianceText);

                   XmlElement resource_CostVariance = newDoc.CreateElement("CostVariance");
                   XmlText resource_CostVarianceText = newDoc.CreateTextNode("0");
                   resource_CostVariance.AppendChild(resource_CostVarianceText);

                   XmlElement resource_SV = newDoc.CreateElement("SV");
                   XmlText resource_SVText = newDoc.CreateTextNode("0");
                   resource_SV.AppendChild(resource_SVText);

                   XmlElement resource_CV = newDoc.CreateElement("CV");
                   XmlText resource_CVText = newDoc.CreateTextNode("0");
                   resource_CV.AppendChild(resource_CVText);

                   XmlElement resource_ACWP = newDoc.CreateElement("ACWP");
                   XmlText resource_ACWPText = newDoc.CreateTextNode("0");
                   resource_ACWP.AppendChild(resource_ACWPText);

                   XmlElement resource_Calendar = newDoc.CreateElement("CalendarUID");
                   // CalendarUID 0 is written for every resource.
                   XmlText resource_CalendarText = newDoc.CreateTextNode("0");
                   resource_Calendar.AppendChild(resource_CalendarText);

                   XmlElement resource_BCWS = newDoc.CreateElement("BCWS");
                   XmlText resource_BCWSText = newDoc.CreateTextNode("0");
                   resource_BCWS.AppendChild(resource_BCWSText);

                   XmlElement resource_BCWP = newDoc.CreateElement("BCWP");
                   XmlText resource_BCWPText = newDoc.CreateTextNode("0");
                   resource_BCWP.AppendChild(resource_BCWPText);

                   XmlElement resource_IsGeneric = newDoc.CreateElement("IsGeneric");
                   XmlText resource_IsGenericText = newDoc.CreateTextNode("0");
                   resource_IsGeneric.AppendChild(resource_IsGenericText);

                   XmlElement resource_IsInActive = newDoc.CreateElement("IsInactive");
                   XmlText resource_IsInactiveText = newDoc.CreateTextNode("0");
                   resource_IsInActive.AppendChild(resource_IsInactiveText);

                   XmlElement resource_IsEnterprise = newDoc.CreateElement("IsEnterprise");
                   XmlText resource_EnterpriseText = newDoc.CreateTextNode("0");
                   resource_IsEnterprise.AppendChild(resource_EnterpriseText);

                   XmlElement resource_bookingType = newDoc.CreateElement("BookingType");
                   XmlText resource_bookingTypeText = newDoc.CreateTextNode("0");
                   resource_bookingType.AppendChild(resource_bookingTypeText);

                   XmlElement resource_AWP = newDoc.CreateElement("ActualWorkProtected");
                   decimal resourceAWPHourPart = 0;
                   XmlText resource_AWPText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceAWPHourPart));
                   resource_AWP.AppendChild(resource_AWPText);

                   XmlElement resource_AOWP = newDoc.CreateElement("ActualOvertimeWorkProtected");
                   decimal resourceAOWPHourPart = 0;
                   XmlText resource_AOWPText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", resourceAOWPHourPart));
                   resource_AOWP.AppendChild(resource_AOWPText);

                   XmlElement resource_CreationDate = newDoc.CreateElement("CreationDate");
                   // A resource's CreationDate is the export day at 08:00.
                   XmlText resource_CreationDateText = newDoc.CreateTextNode(DatetoString(DateTime.Now, true));
                   resource_CreationDate.AppendChild(resource_CreationDateText);


                   resource.AppendChild(resource_uid);
                   resource.AppendChild(resource_id);
                   // resource_name is always created above, so this check always passes and every
                   // resource gets a Name element, even an empty one when both name parts are
                   // null.
                   if (resource_name != null)
                    resource.AppendChild(resource_name);
                   resource.AppendChild(resource_type);
                   resource.AppendChild(resource_isNull);
                   resource.AppendChild(resource_initials);
                   resource.AppendChild(resource_workgroup);
                   resource.AppendChild(resource_maxunits);
                   resource.AppendChild(resource_peakUnits);
                   resource.AppendChild(resource_overAllocated);
                   resource.AppendChild(resource_canLevel);
                   resource.AppendChild(resource_accrueAt);
                   resource.AppendChild(resource_work);
                   resource.AppendChild(resource_RegularWork);
                   resource.AppendChild(resource_OvertimeWork);
                   resource.AppendChild(resource_ActualWork);
                   resource.AppendChild(resource_RemainingWork);
                   resource.AppendChild(resource_ActualOTWork);
                   resource.AppendChild(resource_RemainingOTWork);
                   resource.AppendChild(resource_PercentageWorkComplete);
                   resource.AppendChild(resource_StandardRate);
                   resource.AppendChild(resource_StandardrateFormat);
                   resource.AppendChild(resource_Cost);
                   resource.AppendChild(resource_overtimeRate);
                   resource.AppendChild(resource_overTimeRateFormat);
                   resource.AppendChild(resource_OverTimeCost);
                   resource.AppendChild(resource_CostPerAmount);
                   resource.AppendChild(resource_actualCost);
                   resource.AppendChild(resource_AOCost);
                   resource.AppendChild(resource_AOCost);
                   resource.AppendChild(resource_RemainingCost);
                   resource.AppendChild(resource_ROCost);
                   resource.AppendChild(resource_workVariance);
                   resource.AppendChild(resource_CostVariance);
                   resource.AppendChild(resource_SV);
                   resource.AppendChild(resource_CV);
                   resource.AppendChild(resource_ACWP);
                   resource.AppendChild(resource_Calendar);
                   resource.AppendChild(resource_BCWS);
                   resource.AppendChild(resource_BCWP);
                   resource.AppendChild(resource_IsGeneric);
                   resource.AppendChild(resource_IsInActive);
                   resource.AppendChild(resource_IsEnterprise);
                   resource.AppendChild(resource_bookingType);
                   resource.AppendChild(resource_AWP);
                   resource.AppendChild(resource_AOWP);
                   resource.AppendChild(resource_CreationDate);

                   // intResoures grows after each append, which keeps UID and ID equal to the
                   // resource's 1-based position in users.
                   Resources.AppendChild(resource);
                   intResoures++;
               }

               // Assignment UIDs are numbered from 1 in list order, apart from the task and
               // resource numbering.
               int uidAssignment = 1;
               //Assignments
               foreach (Assignment assignment in assignments)
               {
                   XmlElement elemAssignment = newDoc.CreateElement("Assignment");
                   XmlElement uid = newDoc.CreateElement("UID");
                   XmlText xmlTextuid = newDoc.CreateTextNode(uidAssignment.ToString());
                   uid.AppendChild(xmlTextuid);

                   XmlElement taskuid = newDoc.CreateElement("TaskUID");
                   // TaskUID is assignment.MSPTaskUID as stored. The assignment points at a
                   // written task only if this equals a UID in the Tasks section; for tasks that
                   // got a counter-generated UID, that value exists only in the file and not on
                   // the assignment.
                   XmlText taskuidText = newDoc.CreateTextNode((assignment.MSPTaskUID).ToString());
                   taskuid.AppendChild(taskuidText);

                   XmlElement resourceuid = newDoc.CreateElement("ResourceUID");
                   // ResourceUID is assignment.ProjectClientId. It names the resource whose
                   // 1-based position in users equals that value, so the users list order and
                   // these ids must agree for each assignment to reach the intended person.
                   XmlText resourceuidText = newDoc.CreateTextNode((assignment.ProjectClientId).ToString());
                   resourceuid.AppendChild(resourceuidText);

                   XmlElement percentageWorkComplete = newDoc.CreateElement("PercentWorkComplete");
                   XmlText percentageWorkCompleteText = newDoc.CreateTextNode("0");
                   percentageWorkComplete.AppendChild(percentageWorkCompleteText);

                   XmlElement actualCost = newDoc.CreateElement("ActualCost");
                   XmlText xmlTextActualCost = newDoc.CreateTextNode("0");
                   actualCost.AppendChild(xmlTextActualCost);

                   XmlElement actualOTCost = newDoc.CreateElement("ActualOvertimeCost");
                   XmlText xmlTextActualOTCost = newDoc.CreateTextNode("0");
                   actualOTCost.AppendChild(xmlTextActualOTCost);

                   XmlElement actualOTWork = newDoc.CreateElement("ActualOvertimeWork");
                   decimal actualOTWorkHourPart = 0;
                   XmlText xmlTextActualOTWork = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", actualOTWorkHourPart));
                   actualOTWork.AppendChild(xmlTextActualOTWork);

                   XmlElement actualStart = newDoc.CreateElement("ActualStart");
                   // ActualStart is the assignment's StartDate at 08:00, the same text that Start,
                   // Stop and Resume receive below.
                   String actStart = DatetoString(assignment.StartDate, true);
                   actStart = actStart.Replace("00:00:00", "08:00:00");
                   XmlText actualStartText = newDoc.CreateTextNode(actStart);
                   actualStart.AppendChild(actualStartText);

                   XmlElement actualwork = newDoc.CreateElement("ActualWork");
                   // ActualWork is divided by 1440 and split into hours and minutes without
                   // rounding. Example: ActualWork 2880 gives 2, written as PT2H0M0S.
                   decimal actualWorkToBeUsed = assignment.ActualWork / 1440;
                   decimal actualHourPart = getHourOrMinutePart(actualWorkToBeUsed, true, false);
                   decimal actualMinutePart = getHourOrMinutePart(actualWorkToBeUsed, false, true);
                   XmlText actualworkText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", actualHourPart, actualMinutePart));
                   actualwork.AppendChild(actualworkText);

                   XmlElement actwp = newDoc.CreateElement("ACWP");
                   XmlText actwpText = newDoc.CreateTextNode("0");
                   actwp.AppendChild(actwpText);

                   XmlElement confirmed = newDoc.CreateElement("Confirmed");
                   XmlText confirmedText = newDoc.CreateTextNode("0");
                   confirmed.AppendChild(confirmedText);

                   XmlElement cost = newDoc.CreateElement("Cost");
                   XmlText xmlTextCost = newDoc.CreateTextNode("0");
                   cost.AppendChild(xmlTextCost);

                   XmlElement costRateTable = newDoc.CreateElement("CostRateTable");
                   XmlText costRateTableText = newDoc.CreateTextNode("0");
                   costRateTable.AppendChild(costRateTableText);

                   XmlElement costVariance = newDoc.CreateElement("CostVariance");
                   XmlText costVarianceText = newDoc.CreateTextNode("0");
                   costVariance.AppendChild(costVarianceText);

                   XmlElement cv = newDoc.CreateElement("CV");
                   XmlText cvText = newDoc.CreateTextNode("0");
                   cv.AppendChild(cvText);

                   XmlElement delay = newDoc.CreateElement("Delay");
                   XmlText xmlTextDelay = newDoc.CreateTextNode("0");
                   delay.AppendChild(xmlTextDelay);

                   XmlElement finish = newDoc.CreateElement("Finish");
                   // Finish is the assignment's FinnishDate at 17:00. Assignment dates are not
                   // clamped to 1 Jan 2000 the way task dates are.
                   String finishS = DatetoString(assignment.FinnishDate, false);
                   finishS = finishS.Replace("23:59:59", "17:00:00");
                   XmlText xmlTextFinish = newDoc.CreateTextNode(finishS);
                   finish.AppendChild(xmlTextFinish);

                   XmlElement finishVariance = newDoc.CreateElement("FinishVariance");
                   XmlText finishVarianceText = newDoc.CreateTextNode("0");
                   finishVariance.AppendChild(finishVarianceText);

                   XmlElement workVariance = newDoc.CreateElement("WorkVariance");
                   XmlText workVarianceText = newDoc.CreateTextNode("3600000");
                   workVariance.AppendChild(workVarianceText);

                   XmlElement hasFixedRateUnits = newDoc.CreateElement("HasFixedRateUnits");
                   XmlText hasFixedRateUnitsText = newDoc.CreateTextNode("1");
                   hasFixedRateUnits.AppendChild(hasFixedRateUnitsText);

                   XmlElement fixedMaterial = newDoc.CreateElement("FixedMaterial");
                   XmlText fixedMaterialText = newDoc.CreateTextNode("0");
                   fixedMaterial.AppendChild(fixedMaterialText);

                   XmlElement levelingDelay = newDoc.CreateElement("LevelingDelay");
                   XmlText levelingDelayText = newDoc.CreateTextNode("0");
                   levelingDelay.AppendChild(levelingDelayText);

                   XmlElement levelingDelayFormat = newDoc.CreateElement("LevelingDelayFormat");
                   // LevelingDelayFormat is 7 for assignments, while tasks write 8.
                   XmlText levelingDelayFormatText = newDoc.CreateTextNode("7");
                   levelingDelayFormat.AppendChild(levelingDelayFormatText);

                   XmlElement linkedFields = newDoc.CreateElement("LinkedFields");
                   XmlText linkedFieldsText = newDoc.CreateTextNode("0");
                   linkedFields.AppendChild(linkedFieldsText);

                   XmlElement milestone = newDoc.CreateElement("Milestone");
                   XmlText milestonetext = newDoc.CreateTextNode("0");
                   milestone.AppendChild(milestonetext);

                   XmlElement overAllocated = newDoc.CreateElement("Overallocated");
                   XmlText OverAllocatedtext = newDoc.CreateTextNode("0");
                   overAllocated.AppendChild(OverAllocatedtext);

                   XmlElement overTimeCost = newDoc.CreateElement("OvertimeCost");
                   XmlText overTimeCostText = newDoc.CreateTextNode("0");
                   overTimeCost.AppendChild(overTimeCostText);

                   XmlElement overTimeWork = newDoc.CreateElement("OvertimeWork");
                   decimal overTimeHourPart = 0;
                   XmlText overTimeWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", overTimeHourPart));
                   overTimeWork.AppendChild(overTimeWorkText);

                   XmlElement regularWork = newDoc.CreateElement("RegularWork");
                   // RegularWork is the assignment's whole work, as the Work element below.
                   decimal regularWorkToBeUsed = assignment.Work / 1440;
                   decimal regularHourPart= getHourOrMinutePart(regularWorkToBeUsed, true, false);
                   decimal regularminutePart = getHourOrMinutePart(regularWorkToBeUsed, false, true);
                   XmlText regularWorkText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", regularHourPart, regularminutePart));
                   regularWork.AppendChild(regularWorkText);

                   XmlElement remainingCost = newDoc.CreateElement("RemainingCost");
                   XmlText remainingCostText = newDoc.CreateTextNode("0");
                   remainingCost.AppendChild(remainingCostText);

                   XmlElement remainingOTCost = newDoc.CreateElement("RemainingOvertimeCost");
                   XmlText remainingOTCostText = newDoc.CreateTextNode("0");
                   remainingOTCost.AppendChild(remainingOTCostText);

                   XmlElement remainingOTWork = newDoc.CreateElement("RemainingOvertimeWork");
                   decimal remainingOTWorkHourPart = 0;
                   XmlText remainingOTWorkText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", remainingOTWorkHourPart));
                   remainingOTWork.AppendChild(remainingOTWorkText);

                   XmlElement remainingWork = newDoc.CreateElement("RemainingWork");
                   // RemainingWork is divided by 1440 and split like ActualWork; a value of 0
                   // gives PT0H0M0S.
                   decimal remainingWorkToBeUsed = assignment.RemainingWork / 1440;
                   decimal remainingWorkHourPart =
                       getHourOrMinutePart(remainingWorkToBeUsed, true, false);
                   decimal remainingWorkMinutePart =
                       getHourOrMinutePart(remainingWorkToBeUsed, false, true);
                   XmlText remainingWorkText =
                       newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", remainingWorkHourPart, remainingWorkMinutePart));
                   remainingWork.AppendChild(remainingWorkText);

                   XmlElement responsePending = newDoc.CreateElement("ResponsePending");
                   XmlText responsePendText = newDoc.CreateTextNode("0");
                   responsePending.AppendChild(responsePendText);

                   XmlElement start = newDoc.CreateElement("Start");
                   String startS = DatetoString(assignment.StartDate, true);
                   startS = startS.Replace("00:00:00", "08:00:00");
                   XmlText xmlTextStart = newDoc.CreateTextNode(startS);
                   start.AppendChild(xmlTextStart);

                   XmlElement stop = newDoc.CreateElement("Stop");
                   // Stop and Resume reuse the assignment's StartDate at 08:00, so all three of
                   // Start, Stop and Resume carry the same text.
                   String stopS = DatetoString(assignment.StartDate, true);
                   stopS = stopS.Replace("00:00:00", "08:00:00");
                   XmlText xmlTextStop = newDoc.CreateTextNode(stopS);
                   stop.AppendChild(xmlTextStop);

                   XmlElement resume = newDoc.CreateElement("Resume");
                   String resumeS = DatetoString(assignment.StartDate, true);
                   resumeS = resumeS.Replace("00:00:00", "08:00:00");
                   XmlText xmlTextResume = newDoc.CreateTextNode(resumeS);
                   resume.AppendChild(xmlTextResume);

                   XmlElement startVariance = newDoc.CreateElement("StartVariance");
                   XmlText startVarianceText = newDoc.CreateTextNode("0");
                   startVariance.AppendChild(startVarianceText);

                   XmlElement units = newDoc.CreateElement("Units");
                   // Units is 1 for every assignment.
                   XmlText unitsText = newDoc.CreateTextNode("1");
                   units.AppendChild(unitsText);

                   XmlElement updateNeeded = newDoc.CreateElement("UpdateNeeded");
                   XmlText updateNeededText = newDoc.CreateTextNode("0");
                   updateNeeded.AppendChild(updateNeededText);

                   XmlElement vac = newDoc.CreateElement("VAC");
                   XmlText vacText = newDoc.CreateTextNode("0");
                   vac.AppendChild(vacText);

                   XmlElement work = newDoc.CreateElement("Work");
                   // Work repeats the RegularWork calculation, so both carry the same hours and
                   // minutes. Example: Work 4320 gives 3, written as PT3H0M0S.
                   decimal workValue = assignment.Work / 1440;
                   decimal workHourPart = getHourOrMinutePart(workValue, true, false);
                   decimal workMinutePart = getHourOrMinutePart(workValue, false, true);
                   XmlText workText = newDoc.CreateTextNode(String.Format("PT{0}H{1}M0S", workHourPart, workMinutePart));
                   work.AppendChild(workText);

                   XmlElement workContour = newDoc.CreateElement("WorkContour");
                   XmlText workContourText = newDoc.CreateTextNode("0");
                   workContour.AppendChild(workContourText);

                   XmlElement bcws = newDoc.CreateElement("BCWS");
                   XmlText bcwsText = newDoc.CreateTextNode("0");
                   bcws.AppendChild(bcwsText);

                   XmlElement bcwp = newDoc.CreateElement("BCWP");
                   XmlText bcwpText = newDoc.CreateTextNode("0");
                   bcwp.AppendChild(bcwpText);

                   XmlElement bookingType = newDoc.CreateElement("BookingType");
                   XmlText bookingTypeText = newDoc.CreateTextNode("0");
                   bookingType.AppendChild(bookingTypeText);

                   XmlElement actualWorkProtected = newDoc.CreateElement("ActualWorkProtected");
                   decimal actualWorkProtectedHourPart = 0;
                   XmlText actualWorkProtectedText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", actualWorkProtectedHourPart));
                   actualWorkProtected.AppendChild(actualWorkProtectedText);

                   XmlElement actualOTWorkProtected = newDoc.CreateElement("ActualOvertimeWorkProtected");
                   decimal actualOTWorkProtectedHourPart = 0;
                   XmlText actualOTWorkProtectedText = newDoc.CreateTextNode(String.Format("PT{0}H0M0S", actualOTWorkProtectedHourPart));
                   actualOTWorkProtected.AppendChild(actualOTWorkProtectedText);

                   XmlElement creationDate = newDoc.CreateElement("CreationDate");
                   // The assignment's CreationDate is its start date at 08:00, not the export
                   // time.
                   XmlText creationDateText = newDoc.CreateTextNode(DatetoString(assignment.StartDate, true));
                   creationDate.AppendChild(creationDateText);

                   // As with tasks and resources, this append order is the child order of each
                   // Assignment in the saved file.
                   elemAssignment.AppendChild(uid);
                   elemAssignment.AppendChild(taskuid);
                   elemAssignment.AppendChild(resourceuid);
                   elemAssignment.AppendChild(percentageWorkComplete);
                   elemAssignment.AppendChild(actualCost);
                   elemAssignment.AppendChild(actualOTCost);
                   elemAssignment.AppendChild(actualOTWork);
                   elemAssignment.AppendChild(actualStart);
                   elemAssignment.AppendChild(actualwork);
                   elemAssignment.AppendChild(actwp);
                   elemAssignment.AppendChild(confirmed);
                   elemAssignment.AppendChild(cost);
                   elemAssignment.AppendChild(costRateTable);
                   elemAssignment.AppendChild(costVariance);
                   elemAssignment.AppendChild(cv);
                   elemAssignment.AppendChild(delay);
                   elemAssignment.AppendChild(finish);
                   elemAssignment.AppendChild(finishVariance);
                   elemAssignment.AppendChild(workVariance);
                   elemAssignment.AppendChild(hasFixedRateUnits);
                   elemAssignment.AppendChild(fixedMaterial);
                   elemAssignment.AppendChild(levelingDelay);
                   elemAssignment.AppendChild(levelingDelayFormat);
                   elemAssignment.AppendChild(linkedFields);
                   elemAssignment.AppendChild(milestone);
                   elemAssignment.AppendChild(overAllocated);
                   elemAssignment.AppendChild(overTimeCost);
                   elemAssignment.AppendChild(overTimeWork);
                   elemAssignment.AppendChild(regularWork);
                   elemAssignment.AppendChild(remainingCost);
                   elemAssignment.AppendChild(remainingOTCost);
                   elemAssignment.AppendChild(remainingOTWork);
                   elemAssignment.AppendChild(remainingWork);
                   elemAssignment.AppendChild(responsePending);
                   elemAssignment.AppendChild(start);
                   elemAssignment.AppendChild(stop);
                   elemAssignment.AppendChild(resume);
                   elemAssignment.AppendChild(startVariance);
                   elemAssignment.AppendChild(units);
                   elemAssignment.AppendChild(updateNeeded);
                   elemAssignment.AppendChild(vac);
                   elemAssignment.AppendChild(work);
                   elemAssignment.AppendChild(workContour);
                   elemAssignment.AppendChild(bcws);
                   elemAssignment.AppendChild(bcwp);
                   elemAssignment.AppendChild(bookingType);
                   elemAssignment.AppendChild(actualWorkProtected);
                   elemAssignment.AppendChild(actualOTWorkProtected);
                   elemAssignment.AppendChild(creationDate);
                   Assignments.AppendChild(elemAssignment);

                   uidAssignment++;
               }

               // Only now do the header elements, attached to the root near the top, receive their
               // text nodes. Since those elements are already in the tree, the saved header is the
               // same as if the text had been added before the loops.
               Author.AppendChild(xmlTextProgramName);
               CreationDate.AppendChild(xmlTextCreationDate);
               LastSaved.AppendChild(xmlTextLastSavedDate);
               // ScheduleFromStart receives the value 1 held in xmlTextVersion.
               ScheduleFromStart.AppendChild(xmlTextVersion);
               // StartDate and FinishDate get the project start at 08:00 and the project finish at
               // 17:00 built earlier.
               StartDate.AppendChild(xmlTextProjectStart);
               FinishDate.AppendChild(xmlTextProjectEnd);
               FYStartDate.AppendChild(xmlTextFYStartDate);
               CriticalSlackLimit.AppendChild(xmlTextCriticalSlackLimit);
               CurrencyDigits.AppendChild(xmlTextCurrencyDigit);
               CurrencySymbolPosition.AppendChild(xmlTextCurrencyPosition);
               CalendarUID.AppendChild(xmlTextCalendarUID);
               DefaultStartTime.AppendChild(xmlTextDefaultStartTime);
               DefaultFinishTime.AppendChild(xmlTextDefaultFinishTime);
               MinutesPerDay.AppendChild(xmlTextMinutesPerDay);
               MinutesPerWeek.AppendChild(xmlTextMinutesPerWeek);
               DaysPerMonth.AppendChild(xmlTextDaysPerMonth);
               DefaultTaskType.AppendChild(xmlTextDefaultTaskType);
               DefaultFixedCostAccrual.AppendChild(xmlTextDefaultFixedCostAccrual);
               DefaultStandardRate.AppendChild(xmlTextDefaultStandardRate);
               DefaultOvertimeRate.AppendChild(xmlTextDefaultOvertimeRate);
               WorkFormat.AppendChild(xmlTextDefaultWorkFormat);
               HonorConstraints.AppendChild(xmlTextHonorConstraints);
               MultipleCriticalPaths.AppendChild(xmlTextMultipleCriticalPaths);
               DurationFormat.AppendChild(xmlTextDefaultDurationFormat);
               EditableActualCosts.AppendChild(xmlTextEditableActualCosts);
               DurationFormat.AppendChild(xmlTextDefaultDurationFormat);
               InsertedProjectsLikeSummary.AppendChild(xmlTextInsertedProjectLikeSummary);
               NewTasksEffortDriven.AppendChild(xmlTextNewTaskEffortDriven);
               NewTasksEstimated.AppendChild(xmlTextNewTaskEstimated);
               SplitsInProgressTasks.AppendChild(xmlTextSplitsInProgressTasks);
               SpreadActualCost.AppendChild(xmlTextSpreadActualCost);
               SpreadPercentComplete.AppendChild(xmlTextSpreadPercentComplete);
               TaskUpdatesResource.AppendChild(xmlTextTaskUpdatesResources);
               FiscalYearStart.AppendChild(xmlTextFiscalYearStart);
               WeekStartDay.AppendChild(xmlTextWeekStartDate);
               MoveCompletedEndsBack.AppendChild(xmlTextMoveCompletedEndsBack);
               MoveRemainingStartsBack.AppendChild(xmlTextMoveRemainingStartsBack);
               MoveRemainingStartsForward.AppendChild(xmlTextMoveRemainingStartForwards);
               MoveCompletedEndsForward.AppendChild(xmlTextMoveCompletedEndsForwards);
               BaselineForEarnedValue.AppendChild(xmlTextBaselineForEarnedValue);
               AutoAddNewResourcesAndTasks.AppendChild(xmlTextAutoAddNewResourcesAndTasks);
               CurrentDate.AppendChild(xmlTextCurrentDate);
               MicrosoftProjectServerURL.AppendChild(xmlTextMSProjectURL);
               Autolink.AppendChild(xmlTextAutoLink);
               NewTaskStartDate.AppendChild(xmlTextNewTaskStartDate);
               DefaultTaskEVMethod.AppendChild(xmlTextDefaultTaskEVMethod);
               ProjectExternallyEdited.AppendChild(xmlTextProjectExternallyEdited);
               ExtendedCreationDate.AppendChild(xmlTextExtendedCreationDate);
               ActualsInSync.AppendChild(xmlTextActualInSync);
               RemoveFileProperties.AppendChild(xmlTextRemoveFileProperties);
               AdminProject.AppendChild(xmlTextAdminProject);


               // Save writes the whole tree, including the utf-8 declaration, to the full FileName
               // path and replaces any file already there. It is the only disk write in the
               // method.
               newDoc.Save(FileName);
           }
           catch (Exception)
           {
               // The bare rethrow passes any exception to the caller unchanged, with its original
               // stack trace, whether it came from reading the data or from Save.
               throw;
           }
       }
   }
}
