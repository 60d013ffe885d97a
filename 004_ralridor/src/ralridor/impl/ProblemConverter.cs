using ralridor.core;

namespace ralridor.impl
{
    /// <summary>
    /// Maps the cause carried by a CoreError onto the Problem code returned to callers. It holds no
    /// state.
    /// </summary>
    public class ProblemConverter : global::java.lang.Object
    {
        public ProblemConverter()
        {
        }

        /// <summary>
        /// Never returns null. A missing error or cause gives Problem.aps, and an unlisted cause
        /// gives Problem.aqx.
        /// </summary>
        public virtual Problem convertProblem(CoreError error)
        {
            // The object casts make both tests plain reference checks, unaffected by any ==
            // operator the types define.
            if ((object)error == null || (object)error.getProblem() == null)
            {
                return Problem.aps;
            }

            ZaldatoProblem problem = error.getProblem();

            // The first matching line returns. A cause with no line here falls through to
            // Problem.aqx.
            if (problem == ZaldatoProblem.ya) return Problem.apw;
            if (problem == ZaldatoProblem.xz) return Problem.apv;
            if (problem == ZaldatoProblem.xy) return Problem.apu;
            if (problem == ZaldatoProblem.yb) return Problem.apx;
            if (problem == ZaldatoProblem.yc) return Problem.apy;
            if (problem == ZaldatoProblem.xn) return Problem.aph;
            // xx shares Problem.aps with a missing error or cause, so callers cannot tell these
            // cases apart.
            if (problem == ZaldatoProblem.xx) return Problem.aps;
            if (problem == ZaldatoProblem.yd) return Problem.apz;
            if (problem == ZaldatoProblem.ye) return Problem.aqa;
            if (problem == ZaldatoProblem.yf) return Problem.aqb;
            if (problem == ZaldatoProblem.yg) return Problem.aqc;
            if (problem == ZaldatoProblem.yh) return Problem.aqd;
            if (problem == ZaldatoProblem.yi) return Problem.aqe;
            if (problem == ZaldatoProblem.yj) return Problem.aqf;
            if (problem == ZaldatoProblem.yk) return Problem.aqg;
            if (problem == ZaldatoProblem.yl) return Problem.aqh;
            if (problem == ZaldatoProblem.ym) return Problem.aqi;
            if (problem == ZaldatoProblem.yn) return Problem.aqj;
            if (problem == ZaldatoProblem.yo) return Problem.aqk;
            if (problem == ZaldatoProblem.yp) return Problem.aql;
            if (problem == ZaldatoProblem.yq) return Problem.aqm;
            if (problem == ZaldatoProblem.yr) return Problem.aqn;
            if (problem == ZaldatoProblem.ys) return Problem.aqo;
            if (problem == ZaldatoProblem.yt) return Problem.aqp;
            if (problem == ZaldatoProblem.yu) return Problem.aqq;
            if (problem == ZaldatoProblem.yv) return Problem.aqr;
            if (problem == ZaldatoProblem.yw) return Problem.aqs;
            if (problem == ZaldatoProblem.yx) return Problem.aqt;
            if (problem == ZaldatoProblem.yy) return Problem.aqu;
            if (problem == ZaldatoProblem.yz) return Problem.aqv;
            if (problem == ZaldatoProblem.za) return Problem.aqw;
            if (problem == ZaldatoProblem.xg) return Problem.apc;
            if (problem == ZaldatoProblem.xv) return Problem.apq;
            if (problem == ZaldatoProblem.xw) return Problem.apr;
            if (problem == ZaldatoProblem.xq) return Problem.apl;
            if (problem == ZaldatoProblem.xs) return Problem.apn;
            if (problem == ZaldatoProblem.xo) return Problem.apj;
            if (problem == ZaldatoProblem.xh) return Problem.apd;
            if (problem == ZaldatoProblem.xp) return Problem.apk;
            if (problem == ZaldatoProblem.xu) return Problem.app;
            if (problem == ZaldatoProblem.xr) return Problem.apm;
            if (problem == ZaldatoProblem.xf) return Problem.apb;
            if (problem == ZaldatoProblem.xt) return Problem.apo;
            if (problem == ZaldatoProblem.xm) return Problem.apg;
            if (problem == ZaldatoProblem.xi) return Problem.ape;
            if (problem == ZaldatoProblem.xj) return Problem.apf;

            // Fallback for every ZaldatoProblem value not listed above.
            return Problem.aqx;
        }
    }
}
