#!/usr/bin/env bash
# Stand-in for the Windows desktop that CopyScreen runs on. None of this is CopyScreen's own code;
# each part stands for what Windows gives the program, from Debian's packages:
#   Xvfb :99 (only when no DISPLAY is set)  the screen
#   icewm                                   window manager and notification area (system tray)
#   ~/.mono/registry/.../currentversion/run the per-user autostart key HKCU\SOFTWARE\Microsoft\
#                                           Windows\CurrentVersion\Run, which Windows always has
#   cupsd with the cups-pdf printer "PDF"   the default printer; printed pages land as PDF
#                                           files under ~/PDF
#   aiosmtpd on localhost:25                a mail server; every message it receives is written
#                                           to /tmp/copyscreen-mail.log (SMTP server: localhost)
# Opening files and links (Open..., About's items, the address list) goes through xdg-open
# (xdg-utils): nothing to start for it.
# It starts only what is not already running, and then returns. Run the program on
# ${DISPLAY:-:99}.
set -euo pipefail

if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:99
    if [ ! -e /tmp/.X11-unix/X99 ]; then
        setsid Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 < /dev/null &
        for i in $(seq 50); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 0.1; done
    fi
fi

if ! pgrep -x icewm >/dev/null; then
    setsid icewm >/dev/null 2>&1 < /dev/null &
    sleep 1
fi

mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"

if ! pgrep -x cupsd >/dev/null; then
    cupsd
    for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null; then
    PYTHONUNBUFFERED=1 setsid /usr/bin/python3 -m aiosmtpd -n -l localhost:25 \
        >>/tmp/copyscreen-mail.log 2>&1 < /dev/null &
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null && break; sleep 0.1; done
fi
