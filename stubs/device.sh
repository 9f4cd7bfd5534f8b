#!/bin/bash
# Stand-in for the robot's controller board, not the device: one command a line in, one reply out.
# Password 0000; UPGRADEWRITEBLOCK appends its segment to firmware.hex.
while IFS=, read -r name password segment
do
  if [ "$password" != 0000 ]
  then
    echo NG
    continue
  fi
  if [ "$name" = UPGRADEWRITEBLOCK ]
  then
    echo "$segment" >> firmware.hex
  fi
  echo OK
done
