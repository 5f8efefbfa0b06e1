/*
 * Carries the outcome of asynchronous calls to a school web service to the handlers of their
 * completed events, with one argument class per operation. Each class keeps the raw object array
 * passed to its internal constructor, while the error, cancellation flag and caller state go to
 * AsyncCompletedEventArgs. Reading Result first has the base class rethrow any failure or
 * cancellation, then casts the first array element to that operation's typed array or DataSet.
 * Result should therefore be read only when Error is null and Cancelled is false; otherwise the
 * getter throws instead of returning a value.
 */
namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, and DesignerCategory("code")
    /// has the designer open the class in code view.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllSchoolYearCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the response values in the order the call returned them. Only element 0 is ever
        /// read, so any further elements are ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can create these arguments. The base class
        /// exposes exception, cancelled and userState as Error, Cancelled and UserState.
        /// </summary>
        internal GetAllSchoolYearCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YBase_SchoolYear[] Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled, so the cast below runs only for
                // a completed call.
                this.RaiseExceptionIfNecessary();
                // A null element casts to null without throwing. A null array throws
                // NullReferenceException, an empty one IndexOutOfRangeException, and an element of
                // another type InvalidCastException.
                return ((YBase_SchoolYear[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllSchoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout as the class above; element 0 is expected to be a YBase_School array.
        /// </summary>
        private object[] results;

        internal GetAllSchoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YBase_School[] Result {
            get {
                // The failure or cancellation check comes before the cast, as in every class here.
                this.RaiseExceptionIfNecessary();
                return ((YBase_School[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllSchoolGradeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Built the same way as the others: only the array is kept here, and the rest goes to the
        /// base class.
        /// </summary>
        internal GetAllSchoolGradeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YBase_Grade[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a YBase_Grade array, or the cast throws InvalidCastException.
                return ((YBase_Grade[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllSchoolTermCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllSchoolTermCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YBase_Term[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a YBase_Term array. A null element returns null, so handlers
                // should check it before looping.
                return ((YBase_Term[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllSchoolClassCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAllSchoolClassCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the same YView_SchoolGradeClass array type as
        /// GetSchoolClassByGradeCompletedEventArgs, so one handler body can serve both events.
        /// </summary>
        public YView_SchoolGradeClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((YView_SchoolGradeClass[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetTeacerTimetableByTeacherCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTeacerTimetableByTeacherCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the same YView_TeachersTimetable array type as
        /// GetTeacerTimetableByBhCompletedEventArgs, although each event gets its own argument
        /// class.
        /// </summary>
        public YView_TeachersTimetable[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((YView_TeachersTimetable[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetTeacerTimetableByBhCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTeacerTimetableByBhCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YView_TeachersTimetable[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast is identical to the one in the teacher-code class, so the two results
                // can be treated alike once read.
                return ((YView_TeachersTimetable[])(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAreasOfCityCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetAreasOfCityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns an untyped DataSet rather than a typed array, so callers read its tables and
        /// columns themselves.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A DataSet element of any content passes the cast, so the table layout is checked
                // only where callers read it.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSchoolsByAreaCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSchoolsByAreaCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Like the areas result, this is a DataSet, and its tables and columns are not checked
        /// here.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}

namespace WebServiceManage.SchoolBaseService {
    using System.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSchoolClassByGradeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSchoolClassByGradeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The element is cast to the YView_SchoolGradeClass array, the same type as the
        /// all-classes result. The error and cancellation check above still runs first.
        /// </summary>
        public YView_SchoolGradeClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((YView_SchoolGradeClass[])(this.results[0]));
            }
        }
    }
}
