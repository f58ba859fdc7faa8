# Sourced by test.sh and start.sh: installs Mono and Xvfb when missing and gives the programs a
# display (an Xvfb server of its own unless DISPLAY names one that runs).
if ! command -v mono >/dev/null 2>&1 || ! command -v resgen >/dev/null 2>&1 || ! command -v Xvfb >/dev/null 2>&1 || ! command -v xdpyinfo >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb x11-utils
fi
# A display counts only when its server answers (a stopped Xvfb leaves its socket behind);
# otherwise Xvfb picks a free display and writes its number.
if ! xdpyinfo >/dev/null 2>&1; then
    f=$(mktemp)
    Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$f" >/dev/null 2>&1 &
    i=0; while [ ! -s "$f" ] && [ $i -lt 50 ]; do sleep 0.2; i=$((i + 1)); done
    export DISPLAY=:$(cat "$f"); rm -f "$f"; echo "Xvfb on $DISPLAY"
fi
export MONO_IOMAP=all
