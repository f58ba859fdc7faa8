# Sourced by test.sh and start.sh: installs Mono and Xvfb when missing and gives the programs a
# display (an Xvfb server on :99 unless DISPLAY is already set).
if ! command -v mono >/dev/null 2>&1 || ! command -v resgen >/dev/null 2>&1 || ! command -v Xvfb >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb
fi
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:99
    [ -e /tmp/.X11-unix/X99 ] || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 2; }
fi
export MONO_IOMAP=all
